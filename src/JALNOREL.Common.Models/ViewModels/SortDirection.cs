namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// List sıralama yönü seçenekleri
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// Sıralanmamış
        /// </summary>
        Null = 0,

        /// <summary>
        /// Azalan
        /// </summary>
        Desc = 1,

        /// <summary>
        /// Artan
        /// </summary>
        Asc = 2
    }
}
