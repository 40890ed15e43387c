/*
 * Stored key/value property of a plugin placed on a page. It keeps both the raw Value and a
 * StrippedValue, plus an update timestamp.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;

    public class PagePluginProperty
    {
        public int Id { get; set; }
        public int PagePluginId { get; set; }
        public int ObjectPropertyId { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public string StrippedValue { get; set; }
        public System.DateTime UpdateDate { get; set; }
    }
}
