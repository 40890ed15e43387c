/*
 * Serializable summary of one transfer run: start time, app and transfer type as text, and item
 * counts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Web;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TransferLogsViewModel
    {
        public int TransferId { get; set; }

        public DateTime StartDate { get; set; }

        public string AppType { get; set; }

        public string TransferType { get; set; }

        /// <summary>
        /// The four counters are separate ints, and nothing here checks them against each other or
        /// against a total.
        /// </summary>
        public int InsertedItem { get; set; }

        public int UpdatedItem { get; set; }

        public int DeletedItem { get; set; }

        public int FailedItem { get; set; }
    }
}
