/*
 * View model for inserting a list item: column definitions, foreign key relations, permissions,
 * version id and posted field values.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;

namespace JALNOREL.Common.Models.ViewModels
{
    using System.ComponentModel.DataAnnotations;

    public class ListItemInsertViewModel
    {
        public List<ListColumnViewModel> ListColumns { get; set; }
        public List<ListRelationViewModel> ForeignKeys { get; set; }
        public ListPermissionModel ListPermission { get; set; }
        public int ListItemVersionId { get; set; }

        public NameValueCollection FieldValues { get; set; }

        /// <summary>
        /// Sets up every collection and the permission object, so none is null. All permissions
        /// start as false, and ListItemVersionId starts at 0.
        /// </summary>
        public ListItemInsertViewModel()
        {
            ListColumns = new List<ListColumnViewModel>();
            ForeignKeys = new List<ListRelationViewModel>();
            ListPermission = new ListPermissionModel();
            FieldValues = new NameValueCollection();
        }
    }
}
