/*
 * A user keyed by Guid, with roles attached through UserRole; the tests find users by Slug and
 * expect the Id in column ContentId.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class User
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsLDAPUser { get; set; }
    }
}
