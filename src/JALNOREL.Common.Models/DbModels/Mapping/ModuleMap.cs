/*
 * Maps Module to the Module table with Id as key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ModuleMap : EntityTypeConfiguration<Module>
    {
        public ModuleMap()
        {
            HasKey(t => t.Id);
            ToTable("Module");
            // The Id property is stored in a column named ContentId, so raw SQL against Module
            // must use ContentId, while LINQ queries and Find keep using Id.
            Property(t => t.Id).HasColumnName("ContentId");
            Property(t => t.Icon).HasColumnName("Icon");
            Property(t => t.Link).HasColumnName("Link");
            Property(t => t.Alias).HasColumnName("Alias");
            Property(t => t.Name).HasColumnName("Name");
            Property(t => t.Order).HasColumnName("Order");
        }
    }
}
