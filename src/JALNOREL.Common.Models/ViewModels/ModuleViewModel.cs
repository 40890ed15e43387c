/*
 * Describes one module entry with an icon, link, alias, title and a SortOrder.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class ModuleViewModel
    {
        public Guid Id { get; set; }
        public string Icon { get; set; }
        public string Link { get; set; }
        public string Alias { get; set; }
        public string Title { get; set; }
        public int SortOrder { get; set; }
    }
}
