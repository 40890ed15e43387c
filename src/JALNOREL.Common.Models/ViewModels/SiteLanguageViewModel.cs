/*
 * Describes one site language with its slug, active flag, output cache settings and audit fields.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class SiteLanguageViewModel
    {
        public int Id { get; set; }
        public Guid ContentId { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreateDate { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime UpdateDate { get; set; }
        public Guid UpdatedBy { get; set; }
        /// <summary>
        /// IsOutputCacheActive and OutputCacheDuration set caching for each language, while
        /// PageViewModel holds its own nullable duration.
        /// </summary>
        public bool IsOutputCacheActive { get; set; }
        public int OutputCacheDuration { get; set; }
    }
}
