/*
 * Filter column extended with the choices a dropdown shows for a foreign key filter.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System.Collections.Generic;
    using System.Web.Mvc;

    public class ListItemFilterColumnForeignKeyValuesViewModel : ListItemFilterColumn
    {
        public List<SelectListItem> PrimaryKeyValues { get; set; }

        /// <summary>
        /// Copies the three references from the given filter column, so column and relation objects
        /// are shared. A null argument throws NullReferenceException. PrimaryKeyValues starts empty
        /// and must be filled.
        /// </summary>
        public ListItemFilterColumnForeignKeyValuesViewModel(ListItemFilterColumn contentFilterColumn)
        {
            ListColumn = contentFilterColumn.ListColumn;
            ForeignKey = contentFilterColumn.ForeignKey;
            SelectedValue = contentFilterColumn.SelectedValue;
            PrimaryKeyValues = new List<SelectListItem>();
        }
    }
}
