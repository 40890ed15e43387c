/*
 * View model for editing one list item. It holds the list and content ids, the column definitions,
 * the foreign key relations, the posted field values, the caller's permissions, an optional task
 * status and a detail page.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;

namespace JALNOREL.Common.Models.ViewModels
{
    using System.ComponentModel.DataAnnotations;
    using Enumeration;

    public class ListItemEditViewModel
    {
        public int ListId { get; set; }
        public System.Guid ContentId { get; set; }
        public System.Guid SiteLanguageId { get; set; }
        public int ListItemVersionId { get; set; }
        public List<ListColumnViewModel> ListColumns { get; set; }
        public List<ListRelationViewModel> ForeignKeys { get; set; }
        /// <summary>
        /// NameValueCollection allows more than one value per field name and compares keys without
        /// case.
        /// </summary>
        public NameValueCollection FieldValues { get; set; }
        public ListPermissionModel ListPermission { get; set; }
        public ListItemTaskStatus? ListItemTaskStatus { get; set; }
        public PageViewModel DetailPage { get; set; }
        public string  Success{ get; set; }

        /// <summary>
        /// Sets up the collections and the permission object, so views can enumerate them without
        /// null checks. ListPermission starts with all three flags false. ListItemTaskStatus,
        /// DetailPage and Success stay null until set.
        /// </summary>
        public ListItemEditViewModel()
        {
            ListColumns = new List<ListColumnViewModel>();
            ForeignKeys = new List<ListRelationViewModel>();
            FieldValues = new NameValueCollection();
            ListPermission = new ListPermissionModel();
        }
    }
}
