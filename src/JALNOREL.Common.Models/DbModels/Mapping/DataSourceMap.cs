/*
 * Entity Framework 6 configuration that ties DataSource to the DataSource table with Id as key and
 * one explicitly named column per property, including the spelling CacheDuraction. Column names
 * are given as strings, so a property rename keeps its column, and a column rename needs only its
 * string changed.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class DataSourceMap : EntityTypeConfiguration<DataSource>
    {
        public DataSourceMap()
        {
            HasKey(t => t.Id);
            ToTable("DataSource");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.Key).HasColumnName("Key");
            Property(t => t.Title).HasColumnName("Title");
            Property(t => t.DataSourceType).HasColumnName("DataSourceType");
            Property(t => t.CacheDuraction).HasColumnName("CacheDuraction");
            Property(t => t.Query).HasColumnName("Query");
            Property(t => t.StoredProcedureName).HasColumnName("StoredProcedureName");
            Property(t => t.IsProtected).HasColumnName("IsProtected");
            Property(t => t.CreatedBy).HasColumnName("CreatedBy");
            Property(t => t.CreateDate).HasColumnName("CreateDate");
            // Both properties are nullable in the class, so these two columns accept null.
            Property(t => t.UpdatedBy).HasColumnName("UpdatedBy");
            Property(t => t.UpdateDate).HasColumnName("UpdateDate");
        }
    }
}
