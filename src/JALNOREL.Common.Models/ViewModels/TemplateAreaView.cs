/*
 * Serializable area of a template, tied to it by TemplateId, with value, order and type text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TemplateAreaView
    {
        public int AreaId { get; set; }
        public int TemplateId { get; set; }
        public string Value { get; set; }
        public int Order { get; set; }
        public string AreaType { get; set; }
    }
}
