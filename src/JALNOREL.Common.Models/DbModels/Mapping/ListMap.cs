/*
 * Maps MList to a table named List rather than one named after the class, with Id as key and
 * explicit Id and Title columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ListMap : EntityTypeConfiguration<MList>
    {
        public ListMap()
        {
            HasKey(t => t.Id);
            ToTable("List");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Title).HasColumnName("Title");
        }
    }
}
