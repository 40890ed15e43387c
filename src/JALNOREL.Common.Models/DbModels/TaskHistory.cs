/*
 * One history entry for a task, linked by TaskId and WfId; each saved entry gets its own generated
 * Id.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class TaskHistory
    {
        public int Id { get; set; }

        public int TaskId { get; set; }

        public int WfId { get; set; }

        public int ActionType { get; set; }

        public string Comment { get; set; }

        public Guid CreateBy { get; set; }

        public DateTime CreateDate { get; set; }

        public Guid BundleGuid { get; set; }
    }
}
