/*
 * Holds one parameter of a data source: name, direction flag, integer data type, optional lookup
 * list and default text. DataSource is virtual so EF can lazy-load it.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class DataSourceParameter
    {
        public int Id { get; set; }
        public int DataSourceId { get; set; }
        public string Name { get; set; }
        public bool IsOut { get; set; }
        public int DataType { get; set; }
        public int? LookupListId { get; set; }
        public string DefaultValue { get; set; }

        public virtual DataSource DataSource { get; set; }
    }
}
