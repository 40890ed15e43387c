/*
 * Lookup record pairing an integer id with a status text.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class State
    {
        public int Id { get; set; }
        public string Status { get; set; }
    }
}
