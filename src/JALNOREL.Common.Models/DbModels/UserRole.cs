/*
 * Links one user to one role by their Guid Ids, with a creation date.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class UserRole
    {
        public Guid Id { get; set; }
        public Guid UserId { get; set; }
        public Guid RoleId { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
