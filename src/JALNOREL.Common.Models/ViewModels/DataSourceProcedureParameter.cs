/*
 * Name, data type and mode (direction) of one stored procedure parameter, all kept as text.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class DataSourceProcedureParameter
    {
        public string Name { get; set; }

        public string DataType { get; set; }

        public string ParameterMode { get; set; }
    }
}
