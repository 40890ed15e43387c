/*
 * Maps UserRole to the UserRole table with Id stored in the ContentId column. No key is set here,
 * so EF's convention keys it on Id, and UserId, RoleId and CreateDate keep their own names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class UserRoleMap : EntityTypeConfiguration<UserRole>
    {
        public UserRoleMap()
        {
            // Table & Column Mappings
            ToTable("UserRole");
            Property(t => t.Id).HasColumnName("ContentId");
            Property(t => t.UserId).HasColumnName("UserId");
            Property(t => t.RoleId).HasColumnName("RoleId");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
        }
    }
}
