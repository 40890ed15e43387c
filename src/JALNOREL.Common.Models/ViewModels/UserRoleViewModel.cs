using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Serializable link between a user and a role by Guid ids, with the role's slug and creation
    /// time.
    /// </summary>
    [Serializable]
    public class UserRoleViewModel
    {
        public Guid Id { get; set; }
        
        public Guid UserId { get; set; }
        
        public Guid RoleId { get; set; }

        public string RoleSlug { get; set; }

        public DateTime CreateDate { get; set; }
    }
}
