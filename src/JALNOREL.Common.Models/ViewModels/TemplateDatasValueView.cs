/*
 * Serializable key/value entry with its own ValueId and a DataId; TemplateDatasView holds these in
 * TemplateDatasValueList.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TemplateDatasValueView
    {
        public int ValueId { get; set; }

        public int DataId { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
