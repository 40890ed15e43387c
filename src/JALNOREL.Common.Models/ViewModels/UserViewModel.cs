using System;
using System.ComponentModel.DataAnnotations;

namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// Serializable user form model; data annotations on Slug and Email drive validation and
    /// labels.
    /// </summary>
    [Serializable]
    public class UserViewModel
    {
        public Guid Id { get; set; }

        public string Title { get; set; }

        [Display(Name = "Kullanıcı Adı (UserName)")]
        [Required]
        public string Slug { get; set; }

        /// <summary>
        /// Password carries no validation attributes, so an empty value passes model validation.
        /// </summary>
        public string Password { get; set; }

        [Display(Name = "E-Posta")]
        [Required]
        [EmailAddress]
        public string Email { get; set; }

        /// <summary>
        /// Both flags are nullable, so null means the value was not given.
        /// </summary>
        public bool? IsActive { get; set; }

        public bool? IsLDAPUser { get; set; }
    }
}
