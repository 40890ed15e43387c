namespace JALNOREL.Common.Models.DbModels
{
    /// <summary>
    /// Dinamik liste tanımı
    /// </summary>
    public class MList
    {
        /// <summary>
        /// Rows of this class are stored in the "List" table, as ListMap sets.
        /// </summary>
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
