/*
 * Maps User to the User table, storing Id in the ContentId column and relying on EF's convention
 * to make Id the key. It sets length and required rules on the text fields and binds each listed
 * property to its column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class UserMap : EntityTypeConfiguration<User>
    {
        public UserMap()
        {

            // Properties
            Property(t => t.Title)
                .IsRequired()
                .HasMaxLength(100);

            // Title and Slug are both NOT NULL and limited to 100 characters, so a 101-character
            // slug fails validation on save.
            Property(t => t.Slug)
                .IsRequired()
                .HasMaxLength(100);

            // Password and Email may be null but are capped at 50 and 150 characters.
            Property(t => t.Password)
                .HasMaxLength(50);

            Property(t => t.Email)
                .HasMaxLength(150);

            // Table & Column Mappings
            ToTable("User");
            Property(t => t.Id).HasColumnName("ContentId");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.Slug).HasColumnName("Slug");
            Property(t => t.Password).HasColumnName("Password");
            Property(t => t.Email).HasColumnName("Email");
            Property(t => t.IsActive).HasColumnName("IsActive");
            Property(t => t.IsLDAPUser).HasColumnName("IsLDAPUser");
        }
    }
}
