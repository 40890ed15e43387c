/*
 * One ordered area of a template: a Value of a given AreaType, tied to TemplateId.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class TemplateArea
    {
        public int AreaId { get; set; }
        public int TemplateId { get; set; }
        public string Value { get; set; }
        public string AreaType { get; set; }
        public int Order { get; set; }
    }
}
