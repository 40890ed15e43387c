/*
 * Maps State to the State table, keyed on Id. Status may be null but is capped at 50 characters,
 * so a 51-character status fails validation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class StateMap : EntityTypeConfiguration<State>
    {
        public StateMap()
        {
            HasKey(t => t.Id);
            Property(t => t.Status)
                .HasMaxLength(50);


            ToTable("State");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Status).HasColumnName("Status");
        }
    }
}
