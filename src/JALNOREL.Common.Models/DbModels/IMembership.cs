using System;

namespace JALNOREL.Common.Models.DbModels
{
    /// <summary>
    /// CMS kullanıcı yapısını belirleyen Membership base interface
    /// </summary>
    public interface IMembership
    {
        /// <summary>
        /// Id is an int here, while CreatedBy and UpdatedBy below are Guid values. Those two fields
        /// therefore cannot hold an Id of this type directly.
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Certificate ContentId ilişkisi
        /// </summary>
        Guid ContentId { get; set; }

        Guid SiteLanguageId { get; set; }

        /// <summary>
        /// Ad Soyad
        /// </summary>
        string Title { get; set; }

        /// <summary>
        /// Kullanıcı rumuzu
        /// </summary>
        string Slug { get; set; }

        Guid CreatedBy { get; set; }

        DateTime CreateDate { get; set; }

        Guid UpdatedBy { get; set; }

        DateTime UpdateDate { get; set; }

        /// <summary>
        /// Parola
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Kullanıcı adı
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Facebook id
        /// </summary>
        string FacebookId { get; set; }

        /// <summary>
        /// Twitter id
        /// </summary>
        string TwitterId { get; set; }
    }
}
