/*
 * Maps RoleModule to the RoleModule table, keyed on Id, which is stored in the ContentId column.
 * ModuleId and RoleId keep their own column names, and no relationships are configured here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class RoleModuleMap : EntityTypeConfiguration<RoleModule>
    {
        public RoleModuleMap()
        {
            HasKey(t => t.Id);
            ToTable("RoleModule");
            Property(t => t.Id).HasColumnName("ContentId");
            Property(t => t.ModuleId).HasColumnName("ModuleId");
            Property(t => t.RoleId).HasColumnName("RoleId");
        }
    }
}
