/*
 * Entity Framework 6 configuration for ListWorkflow: key Id, table ListWorkflow, and one
 * explicitly named column per property. CreateBy and UpdateBy are nullable in the class while
 * CreateDate and UpdateDate are not, so only the two dates are always written.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ListWorkflowMap : EntityTypeConfiguration<ListWorkflow>
    {
        public ListWorkflowMap()
        {
            HasKey(t => t.Id);
            ToTable("ListWorkflow");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.ListId).HasColumnName("ListId");
            Property(t => t.RoleId).HasColumnName("RoleId");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.IsEdit).HasColumnName("IsEdit");
            Property(t => t.Order).HasColumnName("Order");
            Property(t => t.CreateBy).HasColumnName("CreateBy");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            Property(t => t.UpdateBy).HasColumnName("UpdateBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
        }
    }
}
