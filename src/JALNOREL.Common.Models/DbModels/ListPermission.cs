/*
 * One row per list and role, carrying read, change and delete flags and mapped by
 * ListPermissionMap; the tests look it up by ListId.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class ListPermission
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public Guid RoleId { get; set; }
        public bool AllowRead { get; set; }
        public bool AllowChange { get; set; }
        public bool AllowDelete { get; set; }
        public Guid? CreateBy { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid? UpdateBy { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
