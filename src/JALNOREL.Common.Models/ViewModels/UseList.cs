/*
 * Pairs a page plugin with a list of KeyValue entries.
 */
using System.Collections.Generic;

namespace JALNOREL.Common.Models.ViewModels
{
    public class UseList
    {
        /// <summary>
        /// Lists starts empty so callers can add to it at once, while Plugin stays null until set.
        /// </summary>
        public UseList()
        {
            Lists = new List<KeyValue>();
        }
        public PagePluginViewModel Plugin { get; set; }
        public List<KeyValue> Lists { get; set; }
    }
}
