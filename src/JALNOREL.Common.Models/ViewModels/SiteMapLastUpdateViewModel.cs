/*
 * Holds the latest update times of pages, languages, redirects and content.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class SiteMapLastUpdateViewModel
    {
        public DateTime PageLastUpdateDate { get; set; }

        public DateTime SiteLanguageLastUpdateDate { get; set; }

        public DateTime SiteRedirectLastUpdateDate { get; set; }

        public DateTime ContentLastUpdateDate { get; set; }
    }
}
