/*
 * Holds one cached rendering of a page object: its HTML output, expiry and last update time, and a
 * flag with a start time for a build in progress.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    public class PagePluginCache
    {
        public int PageObjectId { get; set; }
        public string Path { get; set; }
        public bool IsBeingPrepared { get; set; }
        public DateTime PrepareBeginTime { get; set; }
        public DateTime ExpireTime { get; set; }
        public int PageId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string OutputHtml { get; set; }
    }
}
