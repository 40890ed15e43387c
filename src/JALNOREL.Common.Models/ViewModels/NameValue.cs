/*
 * A plain pair of a string name and a string value, with no behavior.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class NameValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
