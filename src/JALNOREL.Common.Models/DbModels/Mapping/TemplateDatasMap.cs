/*
 * Keys TemplateDatas on DataId, a name EF's key convention would not pick, and stores its rows in
 * TemplateDatas.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TemplateDatasMap : EntityTypeConfiguration<TemplateDatas>
    {
        public TemplateDatasMap()
        {
            HasKey(t => t.DataId);
            ToTable("TemplateDatas");
        }
    }
}
