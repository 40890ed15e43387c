/*
 * Stored page record. It holds routing (RouteValue, FullPath, PartialPath, RedirectToUrl), SEO and
 * head/footer markup, publishing and visibility flags, audit stamps, and links to a parent page, a
 * template page, a list or a content item. Each link is an optional integer id.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;

    public class Page
    {
        public Page()
        {
        }

        public int Id { get; set; }
        /// <summary>
        /// Null when the page has no parent. Otherwise it holds the Id of another Page, which gives
        /// the page tree.
        /// </summary>
        public Nullable<int> ParentPageId { get; set; }
        public int SiteLanguageId { get; set; }
        public Nullable<int> TemplatePageId { get; set; }
        public string RouteValue { get; set; }
        public string Title { get; set; }
        public bool IsParametrized { get; set; }
        public string SocialMediaImage { get; set; }
        public int Order { get; set; }
        public string Author { get; set; }
        public string Keywords { get; set; }
        public string Description { get; set; }
        public string CssClass { get; set; }
        public string CustomHeadCode { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Create and update stamps store the user as a Guid, not an integer id.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public System.Guid CreatedBy { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public System.Guid UpdatedBy { get; set; }
        public bool IsMenuVisible { get; set; }
        public bool IsPublished { get; set; }
        public string RedirectToUrl { get; set; }
        public string FullPath { get; set; }
        public string PartialPath { get; set; }
        /// <summary>
        /// Nullable per-page cache duration, set beside the non-nullable OutputCacheDuration on
        /// SiteLanguage.
        /// </summary>
        public Nullable<int> OutputCacheDuration { get; set; }
        public Nullable<bool> IsSecureConnection { get; set; }
        public string CustomFooterCode { get; set; }
        public bool IsHiddenInSearch { get; set; }
        /// <summary>
        /// Virtual, so EF can lazy-load the language through a proxy. It pairs with SiteLanguageId
        /// and with the inverse collection SiteLanguage.Pages.
        /// </summary>
        public virtual SiteLanguage SiteLanguage { get; set; }
        public Nullable<int> ListId { get; set; }
        public Nullable<int> ContentId { get; set; }
        public string Layout { get; set; }
    }
}
