/*
 * Describes one list version in a given site language, with its task status and content and bundle
 * identifiers.
 */
using JALNOREL.Common.Models.Enumeration;
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class ListVersionSiteLanguageViewModel
    {
        public int Id { get; set; }

        public Guid SiteLanguageContentId { get; set; }

        public string SiteLanguageSlug { get; set; }

        public string Name { get; set; }

        public Guid? ContentId { get; set; }

        public ListItemTaskStatus ListItemTaskStatus { get; set; }

        /// <summary>
        /// TaskType, ContentId and BundleGuid are nullable and may be absent, while
        /// ListItemTaskStatus always holds a value.
        /// </summary>
        public TaskType? TaskType { get; set; }

        public string Title { get; set; }

        public Guid? BundleGuid { get; set; }
    }
}
