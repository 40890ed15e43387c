/*
 * Keys PagePluginProperty on Id and stores it in the PagePluginProperty table. EF maps its other
 * properties to columns by convention.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class PagePluginPropertyMap : EntityTypeConfiguration<PagePluginProperty>
    {
        public PagePluginPropertyMap()
        {
            HasKey(t => t.Id);
            ToTable("PagePluginProperty");
            Property(t => t.Id).HasColumnName("Id");

        }
    }
}
