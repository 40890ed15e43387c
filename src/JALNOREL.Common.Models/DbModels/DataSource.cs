/*
 * A data source row, mapped column for column by DataSourceMap; DataSourceParameter rows refer
 * back to it through DataSourceId.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class DataSource
    {
        public int Id { get; set; }
        public string Key { get; set; }
        public string Title { get; set; }
        public short DataSourceType { get; set; }
        public int CacheDuraction { get; set; }
        public string Query { get; set; }
        public string StoredProcedureName { get; set; }
        public bool IsProtected { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// These stay null until an update sets them; the tests expect UpdateDate to be null right
        /// after insert.
        /// </summary>
        public Guid? UpdatedBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }
}
