/*
 * Maps TaskHistory to the TaskHistory table for EF6. Id is a database identity key, so the
 * database assigns it on insert and EF copies it back onto the entity after SaveChanges. Every
 * other listed property is bound to its own column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TaskHistoryMap : EntityTypeConfiguration<TaskHistory>
    {
        public TaskHistoryMap()
        {
            // Primary Key
            HasKey(t => t.Id);

            // Properties
            Property(t => t.Id)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Table & Column Mappings
            ToTable("TaskHistory");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.TaskId).HasColumnName("TaskId");
            // TaskId, WfId and BundleGuid use the same column names as the Task mapping, but no
            // relationship to Task is configured here, so links exist only by value.
            Property(t => t.WfId).HasColumnName("WfId");
            Property(t => t.ActionType).HasColumnName("ActionType");
            Property(t => t.Comment).HasColumnName("Comment");
            Property(t => t.CreateBy).HasColumnName("CreateBy");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.BundleGuid).HasColumnName("BundleGuid");
        }
    }
}
