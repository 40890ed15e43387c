namespace JALNOREL.Common.Result
{
    /// <summary>
    /// İşlem sonuç kodu
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// Başarılı
        /// </summary>
        Success = 0,

        /// <summary>
        /// Hata
        /// </summary>
        Error = 1
    }
}
