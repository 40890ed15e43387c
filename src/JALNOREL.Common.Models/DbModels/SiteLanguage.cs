/*
 * Stored site language: title, slug, active flag, audit stamps, output cache settings and the
 * pages that belong to it.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class SiteLanguage
    {
        /// <summary>
        /// Starts Pages as an empty list, so code can add to it or enumerate it on a new instance
        /// without a null check. When EF loads an entity it may replace the collection with its
        /// own.
        /// </summary>
        public SiteLanguage()
        {
            this.Pages = new List<Page>();
        }
        public int Id { get; set; }
        public System.Guid ContentId { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public bool IsActive { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.Guid CreatedBy { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public System.Guid UpdatedBy { get; set; }
        public bool IsOutputCacheActive { get; set; }
        public int OutputCacheDuration { get; set; }
        public virtual ICollection<Page> Pages { get; set; }
    }
}
