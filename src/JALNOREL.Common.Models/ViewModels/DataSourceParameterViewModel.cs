/*
 * View models for editing a data source parameter. The main class holds the stored fields, such as
 * name, direction, data type code, lookup list and default value. It also holds three companion
 * objects that MVC renders through the editor templates named in its UIHint attributes.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class DataSourceParameterViewModel
    {
        public int Id { get; set; }
        public int DataSourceId { get; set; }

        public string Name { get; set; }
        public bool IsOut { get; set; }
        /// <summary>
        /// Integer type code. The same code also appears in DataTypeViewModel and
        /// DefaultValueModel, and nothing here keeps the three copies equal.
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// UIHint makes MVC's EditorFor use the editor template named "DataType" for this property.
        /// </summary>
        [UIHint("DataType")]
        public DataTypeViewModel DataTypeViewModel { get; set; }
        public Nullable<int> LookupListId { get; set; }

        [UIHint("ListDropDown")]
        public DataSourceParameterListViewModel ListViewModel { get; set; }

        /// <summary>
        /// Rendered by the "DynamicColumn" template. The string DefaultValue below is the stored
        /// form of the same value.
        /// </summary>
        [UIHint("DynamicColumn")]
        public DefaultValueModel DefaultValueViewModel { get; set; }
        public string DefaultValue { get; set; }
    }

    public class DataSourceParameterListViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }

    public class DataTypeViewModel
    {
        public int DataType { get; set; }
        public string DataTypeName { get; set; }
        /// <summary>
        /// Runtime CLR type that matches the DataType code.
        /// </summary>
        public Type Type { get; set; }
    }

    public class DefaultValueModel
    {
        public int DataType { get; set; }
        public string Value { get; set; }
    }
}
