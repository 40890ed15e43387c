namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Sayfanın çalışma modu
    /// </summary>
    public enum PageModes
    {
        /// <summary>
        /// Bir sayfa önizleme
        /// </summary>
        BrowseMode = 0,

        /// <summary>
        /// Düzenleme modu
        /// </summary>
        EditMode = 1
    }
}
