/*
 * Describes one placed item on a page. Position type and order are bytes, so each ranges from 0 to
 * 255. It also holds a layout slot id, a skip-error flag, and plugin, entry, controller and action
 * names.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class PagePosition
    {
        public int Id { get; set; }
        public int PageId { get; set; }
        public byte PositionType { get; set; }
        public string LayoutPositionId { get; set; }
        public byte Order { get; set; }
        public bool SkipError { get; set; }
        public string PluginName { get; set; }
        public string EntryName { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
    }
}
