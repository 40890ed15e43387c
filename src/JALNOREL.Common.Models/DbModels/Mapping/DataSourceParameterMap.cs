/*
 * Entity Framework 6 configuration for DataSourceParameter: key Id, table DataSourceParameter and
 * explicit column names. The tests filter on DataSourceId to gather a data source's parameters
 * after saving them through their DataSource reference.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using JALNOREL.Common.Models.DbModels;

namespace JALNOREL.Common.Models.DbModels.Mapping
{
    public class DataSourceParameterMap : EntityTypeConfiguration<DataSourceParameter>
    {
        public DataSourceParameterMap()
        {
            HasKey(t => t.Id);
            ToTable("DataSourceParameter");
            Property(t => t.Id).HasColumnName("Id");
            Property(t => t.DataSourceId).HasColumnName("DataSourceId");
            Property(t => t.Name).HasColumnName("Name");
            Property(t => t.IsOut).HasColumnName("IsOut");
            Property(t => t.DataType).HasColumnName("DataType");
            Property(t => t.LookupListId).HasColumnName("LookupListId");
            Property(t => t.DefaultValue).HasColumnName("DefaultValue");
        }
    }
}
