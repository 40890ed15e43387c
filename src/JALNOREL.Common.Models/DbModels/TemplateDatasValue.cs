/*
 * Key/value pair attached to one TemplateDatas row by DataId.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class TemplateDatasValue
    {
        public int ValueId { get; set; }
        public int DataId { get; set; }
        public string Value { get; set; }
        public string Key { get; set; }
    }
}
