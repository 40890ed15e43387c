/*
 * Keys TemplateDatasValue on ValueId, a name EF's key convention would not pick, and stores its
 * rows in TemplateDatasValue.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TemplateDatasValueMap : EntityTypeConfiguration<TemplateDatasValue>
    {
        public TemplateDatasValueMap()
        {
            HasKey(t => t.ValueId);
            ToTable("TemplateDatasValue");
        }
    }
}
