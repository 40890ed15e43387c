/*
 * Holds task and workflow models: a list of tasks with a total, task history rows, content state
 * and single tasks. Each has ids, a numeric task type, bundle Guids and audit fields.
 */
using System;
using System.Collections.Generic;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class TaskListViewModel
    {
        /// <summary>
        /// Total is a separate value from TaskList and is not derived from its count here.
        /// </summary>
        public int Total { get; set; }
        public List<TaskViewModel> TaskList { get; set; }
    }

    /// <summary>
    /// One history row of a task, with its workflow id, numeric task type, comment and bundle Guid.
    /// </summary>
    [Serializable]
    public class TaskHistoryViewModel
    {
        public int Id { get; set; }
        public int TaskId { get; set; }
        public int WfId { get; set; }
        public int TaskType { get; set; }
        public string Comment { get; set; }
        public Guid CreateBy { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid BundleGuid { get; set; }
    }

    /// <summary>
    /// Tracks whether content is live or deleted, and which bundle and task it belongs to.
    /// </summary>
    [Serializable]
    public class ContentViewModel
    {
        public Guid Id { get; set; }
        public int? TaskId { get; set; }
        public Guid? LiveBundleGuid { get; set; }
        public bool IsLive { get; set; }
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// A task with its list, role, assignee and creator names, and its terminated state.
    /// </summary>
    [Serializable]
    public class TaskViewModel
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public string ListTitle { get; set; }
        public string RoleName { get; set; }
        public int WfId { get; set; }
        /// <summary>
        /// BundleGuid, AssignedTo and AssignedDate are nullable, so null marks a task not yet
        /// assigned or bundled.
        /// </summary>
        public Guid? BundleGuid { get; set; }
        public string AssignedToFullName { get; set; }
        public Guid? AssignedTo { get; set; }
        public DateTime? AssignedDate { get; set; }
        public int TaskType { get; set; }
        public bool IsTerminated { get; set; }
        public Guid CreateBy { get; set; }
        public string CreateByFullName { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public Guid ContentId { get; set; }
        public string Title { get; set; }
    }
}
