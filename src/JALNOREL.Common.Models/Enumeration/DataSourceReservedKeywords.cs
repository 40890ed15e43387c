namespace JALNOREL.Common.Models.Enumeration
{
    /// <summary>
    /// Values are implicit, from Key = 0 to Indent = 4. Inserting a member in the middle shifts the
    /// number of every later member.
    /// </summary>
    public enum DataSourceReservedKeywords
    {
        /// <summary>
        /// Replacement operation will be like this : Repacement.Key Value. So, <key value="1"> value information will be replaced
        /// </summary>
        Key,

        Format,

        /// <summary>
        /// '.' will be used as default seperator. It is used between command and its value.
        /// </summary>
        Seperator,

        /// <summary>
        /// To display date time value in different formats
        /// </summary>
        DateTimeFormat,
        
        /// <summary>
        /// Indent string xml will be as Pretty
        /// </summary>
        Indent
    }
}
