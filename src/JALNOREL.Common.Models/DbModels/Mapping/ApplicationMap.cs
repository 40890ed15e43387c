/*
 * Entity Framework 6 configuration that maps Application to the Application table with Id as key.
 * Each property is tied to a column by an explicit name string, so renaming a property leaves its
 * column unchanged.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ApplicationMap : EntityTypeConfiguration<Application>
    {
        public ApplicationMap()
        {
            HasKey(t => t.Id);
            ToTable("Application");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Version).HasColumnName("Version");
            Property(t => t.InstalledDate).HasColumnName("InstalledDate");
            Property(t => t.SampleInstalled).HasColumnName("SampleInstalled");
        }
    }
}
