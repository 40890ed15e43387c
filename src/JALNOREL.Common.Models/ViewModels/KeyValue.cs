/*
 * A plain pair of a string key and a string value, with no behavior.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
