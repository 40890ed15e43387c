/*
 * Links a module to a role by Guid, with the role's name.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class SiteModuleRoleViewModel
    {
        public Guid Id { get; set; }
        public Guid ModuleId { get; set; }
        public Guid RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
