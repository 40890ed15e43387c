/*
 * Entity Framework 6 configuration for ListPermission: key Id, table ListPermission, and one
 * column named after each property. CreateBy and UpdateBy are nullable Guids in the class, so
 * their columns take null. UpdateDate is a plain DateTime, so a value is always written for it,
 * and the tests set it on insert.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ListPermissionMap : EntityTypeConfiguration<ListPermission>
    {
        public ListPermissionMap()
        {
            HasKey(t => t.Id);
            ToTable("ListPermission");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.ListId).HasColumnName("ListId");
            Property(t => t.RoleId).HasColumnName("RoleId");
            Property(t => t.AllowRead).HasColumnName("AllowRead");
            Property(t => t.AllowChange).HasColumnName("AllowChange");
            Property(t => t.AllowDelete).HasColumnName("AllowDelete");
            Property(t => t.CreateBy).HasColumnName("CreateBy");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.UpdateBy).HasColumnName("UpdateBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
        }
    }
}
