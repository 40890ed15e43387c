/*
 * Serializable result of an account operation: the user, the roles they hold per site, a success
 * flag and a message.
 */
using System;
using System.Collections.Generic;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class AccountViewModel
    {
        public List<UserRoleViewModel> UserRoleSites { get; set; }
        public UserViewModel User { get; set; }
        public bool Status { get; set; }
        public string Message { get; set; }
    }
}
