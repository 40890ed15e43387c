/*
 * Describes a page of a site: its tree position, routing values, SEO and head and footer code,
 * publishing and caching options, and audit fields. The NotMapped members are filled outside
 * Entity Framework mapping. They include a nullable copy of the id, a child flag, login fields and
 * the site language object.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class PageViewModel
    {
        public string FullPath { get; set; }
        public string PartialPath { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// ParentPageId is null for a page with no parent.
        /// </summary>
        public int? ParentPageId { get; set; }
        public int SiteLanguageId { get; set; }
        public string RouteValue { get; set; }
        public string Title { get; set; }
        public string SocialMediaImage { get; set; }
        public bool IsParametrized { get; set; }
        public int Order { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Description { get; set; }
        public string CssClass { get; set; }
        public string CustomHeadCode { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public Guid UpdatedBy { get; set; }
        public bool IsMenuVisible { get; set; }
        public bool IsPublished { get; set; }
        public string RedirectToUrl { get; set; }
        /// <summary>
        /// OutputCacheDuration and IsSecureConnection are nullable, so null can stand apart from
        /// zero or false.
        /// </summary>
        public int? OutputCacheDuration { get; set; }
        public bool? IsSecureConnection { get; set; }
        /// <summary>
        /// ListId and ListName link the page to a list; ListId is null when there is none.
        /// </summary>
        public int? ListId { get; set; }
        public string ListName { get; set; }
        public string CustomFooterCode { get; set; }
        public bool IsHiddenInSearch { get; set; }
        public string Layout { get; set; }
        public int? ContentId { get; set; }

        /// <summary>
        /// Members from here down are NotMapped and are set by code that fills them directly.
        /// </summary>
        [NotMapped]
        public int? NullableId { get; set; }
        [NotMapped]
        public bool HasChildren { get; set; }
        [NotMapped]
        public string UserName { get; set; }
        [NotMapped]
        public string Password { get; set; }
        /// <summary>
        /// Holds the full language object, while SiteLanguageId above holds only its key.
        /// </summary>
        [NotMapped]
        public SiteLanguageViewModel SiteLanguage { get; set; }
    }
}
