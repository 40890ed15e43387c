/*
 * A role keyed by Guid and assigned to users through UserRole rows by RoleId.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class Role
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public bool IsActive { get; set; }
    }
}
