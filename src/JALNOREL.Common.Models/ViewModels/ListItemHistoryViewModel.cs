/*
 * Carries one history row for a list item: which workflow and item, who acted, when, the numeric
 * action code and a bundle Guid.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    public class ListItemHistoryViewModel
    {
        public string ListWorkFlowTitle { get; set; }
        public string ListItemTitle { get; set; }
        public string UserName { get; set; }
        public DateTime CreateDate { get; set; }
        public int ActionType { get; set; }
        public Guid BundleGuid { get; set; }
    }
}
