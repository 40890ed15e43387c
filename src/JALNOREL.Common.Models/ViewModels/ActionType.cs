namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Veritabanına yapılacak işlem tipi
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// Listeleme
        /// </summary>
        Select = 0,

        /// <summary>
        /// Ekleme
        /// </summary>
        Insert = 1,

        /// <summary>
        /// Güncelleme
        /// </summary>
        Update = 2,

        /// <summary>
        /// Silme
        /// </summary>
        Delete = 3
    }
}
