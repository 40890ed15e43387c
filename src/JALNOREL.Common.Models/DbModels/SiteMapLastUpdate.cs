/*
 * Four timestamps for the last change to pages, site languages, site redirects and content.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;

    public class SiteMapLastUpdate
    {
        public System.DateTime PageLastUpdateDate { get; set; }
        public System.DateTime SiteLanguageLastUpdateDate { get; set; }
        public System.DateTime SiteRedirectLastUpdateDate { get; set; }
        public System.DateTime ContentLastUpdateDate { get; set; }
    }
}
