/*
 * Maps SiteMapLastUpdate to its table for EF6, with the four last-update timestamps together
 * forming the key. EF treats two rows as the same entity only if all four values match. The order
 * in the anonymous type sets the key order that Find expects.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class SiteMapLastUpdateMap : EntityTypeConfiguration<SiteMapLastUpdate>
    {
        public SiteMapLastUpdateMap()
        {
            // Primary Key
            HasKey(t => new { t.PageLastUpdateDate, t.SiteLanguageLastUpdateDate, t.SiteRedirectLastUpdateDate, t.ContentLastUpdateDate });


            ToTable("SiteMapLastUpdate");

            Property(t => t.PageLastUpdateDate).HasColumnName("PageLastUpdateDate");
            Property(t => t.SiteLanguageLastUpdateDate).HasColumnName("SiteLanguageLastUpdateDate");
            Property(t => t.SiteRedirectLastUpdateDate).HasColumnName("SiteRedirectLastUpdateDate");
            Property(t => t.ContentLastUpdateDate).HasColumnName("ContentLastUpdateDate");

        }
    }
}
