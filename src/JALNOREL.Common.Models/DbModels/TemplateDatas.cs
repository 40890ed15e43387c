/*
 * Named data binding that ties a template to a data source through TemplateId and DataSourceId.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class TemplateDatas
    {
        public int DataId { get; set; }
        public int TemplateId { get; set; }
        public int DataSourceId { get; set; }
        public string DataName { get; set; }
    }
}
