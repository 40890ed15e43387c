/*
 * Template record with an integer TemplateID key and a name.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class Templates
    {
        public int TemplateID { get; set; }
        public string TemplateName { get; set; }
    }
}
