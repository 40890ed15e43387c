/*
 * Holds one task row: integer list and workflow ids, an optional bundle, assignee and assignment
 * time, a task type and terminated flag, creator and updater Guids with their times, and a content
 * Guid.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    /// <summary>
    /// The name matches System.Threading.Tasks.Task, so code that imports both namespaces must
    /// qualify one of them.
    /// </summary>
    public class Task
    {
        public int Id { get; set; }

        public int ListId { get; set; }

        public int WfId { get; set; }

        public Guid? BundleGuid { get; set; }

        public Guid? AssignedTo { get; set; }

        public DateTime? AssignedDate { get; set; }

        public int TaskType { get; set; }

        public bool IsTerminated { get; set; }

        public Guid CreateBy { get; set; }

        public DateTime CreateDate { get; set; }

        public Guid UpdateBy { get; set; }

        public DateTime UpdateDate { get; set; }

        public Guid ContentId { get; set; }
    }
}
