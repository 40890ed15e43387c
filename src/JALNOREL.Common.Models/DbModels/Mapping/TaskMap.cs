/*
 * Configures how EF6 maps Task to the Task table. The constructor makes Id the primary key, filled
 * by a database identity, and tells EF to write every other listed value as set in code. It also
 * pins each property to its column name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class TaskMap : EntityTypeConfiguration<Task>
    {
        public TaskMap()
        {
            // Primary Key
            HasKey(t => t.Id);

            // Properties
            Property(t => t.Id)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // ListId through ContentId use None, so on insert and update EF writes the value held
            // on the entity and never reads one back. Callers should set ListId, WfId, TaskType,
            // CreateBy, UpdateBy and ContentId before SaveChanges, or the type's default is
            // stored. The nullable ones may stay null.
            Property(t => t.ListId)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.WfId)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.BundleGuid)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.AssignedTo)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.AssignedDate)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.TaskType)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.CreateBy)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.UpdateBy)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            Property(t => t.ContentId)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);

            // Table & Column Mappings
            ToTable("Task");
            // Column names are fixed here, so renaming a C# property does not rename its column.
            // IsTerminated is not listed, so EF maps it by convention to a column of the same
            // name.
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.ListId).HasColumnName("ListId");
            Property(t => t.WfId).HasColumnName("WfId");
            Property(t => t.BundleGuid).HasColumnName("BundleGuid");
            Property(t => t.AssignedTo).HasColumnName("AssignedTo");
            Property(t => t.AssignedDate).HasColumnName("AssignedDate");
            Property(t => t.TaskType).HasColumnName("TaskType");
            Property(t => t.CreateBy).HasColumnName("CreateBy");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.UpdateBy).HasColumnName("UpdateBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
            Property(t => t.ContentId).HasColumnName("ContentId");
        }
    }
}
