/*
 * Entity Framework 6 configuration for Content: key Id, table Content and explicit column names.
 * The tests store a Content row whose Id equals a task's ContentId and find it by that value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ContentMap : EntityTypeConfiguration<Content>
    {
        public ContentMap()
        {
            HasKey(t => t.Id);
            ToTable("Content");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.TaskId).HasColumnName("TaskId");
            Property(t => t.LiveBundleGuid).HasColumnName("LiveBundleGuid");
            Property(t => t.IsLive).HasColumnName("IsLive");
            Property(t => t.IsDeleted).HasColumnName("IsDeleted");
        }
    }
}
