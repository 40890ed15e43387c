/*
 * Holds a content record: a Guid key, optional task and live-bundle ids, and live and deleted
 * flags.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class Content
    {
        public Guid Id { get; set; }

        public int? TaskId { get; set; }

        public Guid? LiveBundleGuid { get; set; }

        public bool IsLive { get; set; }

        public bool IsDeleted { get; set; }
    }
}
