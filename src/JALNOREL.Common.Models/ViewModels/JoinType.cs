namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Sorgularda kullanılacak join tipi
    /// </summary>
    public enum JoinType
    {
        /// <summary>
        /// Sadece tablo kullanımı
        /// </summary>
        From = 0,

        /// <summary>
        /// Inner operatörü ile join
        /// </summary>
        Inner = 1,

        /// <summary>
        /// Left operatörü ile join
        /// </summary>
        Left = 2
    }
}
