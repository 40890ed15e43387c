/*
 * Sets AreaId as TemplateArea's key and names its table. EF's key convention does not match the
 * name AreaId, so this HasKey is what makes it the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TemplateAreaMap : EntityTypeConfiguration<TemplateArea>
    {
        public TemplateAreaMap()
        {
            HasKey(t => t.AreaId);
            ToTable("TemplateArea");
            
        }
    }
}
