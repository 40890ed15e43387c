/*
 * Holds one property of a plugin placed on a page: its name, type, key, default and current value.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class PagePluginPropertyViewModel
    {
        public int Id { get; set; }
        public int PagePluginId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Key { get; set; }
        public string DefaultValue { get; set; }
        public string Value { get; set; }
        public string StrippedValue { get; set; }

        /// <summary>
        /// StringValue and BooleanValue are NotMapped, so they are not read from or written to the
        /// database by the Entity Framework mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string StringValue { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool BooleanValue { get; set; }     
    }
}
