/*
 * View model for listing list items: the column metadata to show, the filter columns and the
 * caller's permissions.
 */
using System;
using System.Collections.Generic;

namespace JALNOREL.Common.Models.ViewModels
{
    public class ListItemViewModel
    {
        public List<ColumnInfo> ColumnInfos { get; set; }
        public List<ListItemFilterColumn> ListItemFilterColumns { get; set; }
        public ListPermissionModel ListPermission { get; set; }

        /// <summary>
        /// Starts with empty lists and all permissions false, so a view can render before any data
        /// is added.
        /// </summary>
        public ListItemViewModel()
        {
            ListItemFilterColumns = new List<ListItemFilterColumn>();
            ColumnInfos = new List<ColumnInfo>();
            ListPermission = new ListPermissionModel();
        }
    }

    /// <summary>
    /// Metadata for one shown column: id, field name, title, integer type code and CLR data type.
    /// IsStoredInDb tells stored columns apart from other columns.
    /// </summary>
    public class ColumnInfo
    {
        public int ColumnId { get; set; }
        public string FieldName { get; set; }
        public string ColumnTitle { get; set; }
        public int ColumnType { get; set; }
        public Type ColumnDataType { get; set; }
        public bool IsStoredInDb { get; set; }
    }
}
