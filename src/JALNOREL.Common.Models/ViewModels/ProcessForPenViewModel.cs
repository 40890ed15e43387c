/*
 * Reports the result of rendering one page plugin: its identity, rendering duration as text,
 * output duration, cache entry and a success flag.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    public class ProcessForPenViewModel
    {
        public int PagePluginId { get; set; }
        /// <summary>
        /// RenderingDuration is held as a string, not a number or TimeSpan.
        /// </summary>
        public string RenderingDuration { get; set; }
        public string PluginName { get; set; }
        public string Controller { get; set; }
        public string Action { get; set; }
        public string PluginVirtualPath { get; set; }
        public int OutputDuration { get; set; }
        public PagePluginCache PagePluginCache { get; set; }
        public bool IsSuccessful { get; set; }
    }
}
