/*
 * Links a list column to a related list, all by integer ids.
 */
namespace JALNOREL.Common.Models.DbModels
{
    public class ListRelation
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public int ListColumnId { get; set; }
        public int RelatedListId { get; set; }
    }
}
