namespace JALNOREL.Common.Models.Enumeration
{
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no member and means the status was
    /// never set.
    /// </summary>
    public enum ListItemTaskStatus
    {
        /// <summary>
        /// Iş hali uygun
        /// </summary>
        AvailableForTake = 1,

        /// <summary>
        /// Zaten üstlenmiş
        /// </summary>
        AlreadyTakenByThisUser = 2,

        /// <summary>
        /// Zaten başkası tarafından üstlenmiş
        /// </summary>
        AlreadyTakenByAnotherUser = 3,

        /// <summary>
        /// Bu isi yapmak için yetkin yok
        /// </summary>
        NotSufficientRightsToTake = 4
    }
}
