/*
 * Maps Role to the Role table and stores Id in the ContentId column. No HasKey call is made, so
 * EF's convention makes the Id property the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class RoleMap : EntityTypeConfiguration<Role>
    {
        public RoleMap()
        {
            // Title is NOT NULL and at most 50 characters, so a 51-character title fails EF
            // validation on save.
            Property(t => t.Title)
                .IsRequired()
                .HasMaxLength(50);
            ToTable("Role");
            Property(t => t.Id).HasColumnName("ContentId");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.Slug).HasColumnName("Slug");
            Property(t => t.IsActive).HasColumnName("IsActive");
        }
    }
}
