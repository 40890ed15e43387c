/*
 * Keys Templates on TemplateID, which does not match EF's key convention for this type, and stores
 * its rows in Templates.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TemplatesMap : EntityTypeConfiguration<Templates>
    {
        public TemplatesMap()
        {
            HasKey(t => t.TemplateID);
            ToTable("Templates");
            
        }
    }
}
