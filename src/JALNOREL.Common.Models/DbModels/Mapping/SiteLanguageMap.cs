/*
 * Maps SiteLanguage to the SiteLanguage table with Id as the key. Title, slug, the active flag,
 * the audit fields and the two output-cache settings are each bound to a column of the same name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class SiteLanguageMap : EntityTypeConfiguration<SiteLanguage>
    {
        public SiteLanguageMap()
        {
            HasKey(t => t.Id);
            // Title must be present and at most 150 characters, so a null title or one of 151
            // characters is rejected when EF validates on save. Slug has no length limit set here.
            Property(t => t.Title)
                .IsRequired()
                .HasMaxLength(150);


            ToTable("SiteLanguage");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.Slug).HasColumnName("Slug");
            Property(t => t.IsActive).HasColumnName("IsActive");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.CreatedBy).HasColumnName("CreatedBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
            Property(t => t.UpdatedBy).HasColumnName("UpdatedBy");
            Property(t => t.IsOutputCacheActive).HasColumnName("IsOutputCacheActive");
            Property(t => t.OutputCacheDuration).HasColumnName("OutputCacheDuration");
        }
    }
}
