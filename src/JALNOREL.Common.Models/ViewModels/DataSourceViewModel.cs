/*
 * View model for creating or editing a data source. It defines the source as a JSON query or a
 * stored procedure name, with cache duration, protection flag and audit stamps. It can also carry
 * a DataTable of results, an Action string and a ListNames string.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System;
    using System.Data;
    using System.ComponentModel;
    using JALNOREL.Common.Globalization;

    public class DataSourceViewModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Key uses the standard DisplayName. The other labelled fields use LocalizedDisplayName
        /// from the project's Globalization namespace.
        /// </summary>
        [DisplayName("Key")]
        public string Key { get; set; }

        [LocalizedDisplayName("Başlık")]
        public string Title { get; set; }

        [LocalizedDisplayName("Data Source Tipi")]
        public Int16 DataSourceType { get; set; }

        [LocalizedDisplayName("Ön Bellekleme Süresi")]
        public int CacheDuraction { get; set; }

        [LocalizedDisplayName("JSON Query")]
        public string Query { get; set; }

        [LocalizedDisplayName("Stored Procedure Adı")]
        public string StoredProcedureName { get; set; }

        [LocalizedDisplayName("Korumalı Mı")]
        public bool IsProtected { get; set; }

        public Guid CreatedBy { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no update stamp; the create stamps are required.
        /// </summary>
        public Guid? UpdatedBy { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Holds rows for display. It is not a stored column of the data source.
        /// </summary>
        public DataTable DataTable { get; set; }

        public string Action { get; set; }

        public string ListNames { get; set; }
    }
}
