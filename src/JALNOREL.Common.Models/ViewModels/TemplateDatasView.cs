/*
 * Serializable description of a data entry on a template, naming its data source, query and title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TemplateDatasView
    {
        public int DataId { get; set; }
        public int TemplateId { get; set; }
        public int DataSourceId { get; set; }
        public string DataName { get; set; }
        public string Title { get; set; }
        public string Query { get; set; }
        /// <summary>
        /// There is no constructor here, so both lists stay null until a caller assigns them, and
        /// readers must handle that.
        /// </summary>
        public List<TemplateDatasValueView> TemplateDatasValueList { get; set; }
        public List<string> DataOutputParameters { get; set; }
    }
}
