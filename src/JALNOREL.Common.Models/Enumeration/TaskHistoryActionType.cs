namespace JALNOREL.Common.Models.Enumeration
{
    /// <summary>
    /// Each value is a distinct power of two, so values can be OR-ed together, e.g. ItemInserted |
    /// ItemUpdated = 0x0C = 12. Without [Flags], ToString prints such a combination as "12".
    /// </summary>
    public enum TaskHistoryActionType
    {
        /// <summary>
        /// İş akış başlatıldı (Çok önemli değil)
        /// </summary>
        TaskBegin = 0x01,

        /// <summary>
        /// İş akış tip adımı başlatıldı (Çok Önemli)
        /// </summary>
        WorkFlowStepBegin = 0x02,

        /// <summary>
        /// İçerik ekleme (Çok Önemli)
        /// </summary>
        ItemInserted = 0x04,

        /// <summary>
        /// İçerik güncelleme (Çok Önemli)
        /// </summary>
        ItemUpdated = 0x08,

        /// <summary>
        /// İçerik silme (Çok Önemli)
        /// </summary>
        ItemDeleted = 0x10,

        /// <summary>
        /// Onaya Gönder (Çok Önemli)
        /// </summary>
        SentForApproval = 0x20,

        /// <summary>
        /// Onayla (Çok Önemli)
        /// </summary>
        Approved = 0x40,

        /// <summary>
        /// Reddet (Çok Önemli)
        /// </summary>
        Rejected = 0x80,

        /// <summary>
        /// İş akış, başlatan kişi tarafından sonlandırılması (Çok önemli değil)
        /// </summary>
        TaskTerminated = 0x100
    }
}
