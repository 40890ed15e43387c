/*
 * Tells EF6 how PagePlugin rows are stored: Id is the key, the table is PagePlugin, and each
 * listed property is bound to a column of the same name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class PagePluginMap : EntityTypeConfiguration<PagePlugin>
    {
        public PagePluginMap()
        {
            HasKey(t => t.Id);

            ToTable("PagePlugin");
            // Naming each column explicitly keeps the stored name fixed if a C# property is
            // renamed. Properties not listed here fall back to EF's column naming convention.
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.PageId).HasColumnName("PageId");
            Property(t => t.IsVisible).HasColumnName("IsVisible");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.CreatedBy).HasColumnName("CreatedBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
            Property(t => t.UpdatedBy).HasColumnName("UpdatedBy");
            Property(t => t.OutputCacheDuration).HasColumnName("OutputCacheDuration");
            Property(t => t.IsOutputCacheParametrized).HasColumnName("IsOutputCacheParametrized");
        }
    }
}
