/*
 * Configuration for ListRelation: key Id, table ListRelation, with ListId, ListColumnId and
 * RelatedListId columns. The tests store a relation whose ListId and RelatedListId name the same
 * list.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class ListRelationMap : EntityTypeConfiguration<ListRelation>
    {
        public ListRelationMap()
        {
            HasKey(t => t.Id);
            ToTable("ListRelation");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.ListId).HasColumnName("ListId");
            Property(t => t.ListColumnId).HasColumnName("ListColumnId");
            Property(t => t.RelatedListId).HasColumnName("RelatedListId");
        }
    }
}
