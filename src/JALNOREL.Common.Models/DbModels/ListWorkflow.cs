/*
 * A workflow entry for a list and a role, mapped by ListWorkflowMap; the tests look entries up by
 * ListId and RoleId together.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class ListWorkflow
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public Guid RoleId { get; set; }
        public string Title { get; set; }
        public bool IsEdit { get; set; }
        public int Order { get; set; }
        public Guid? CreateBy { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid? UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
