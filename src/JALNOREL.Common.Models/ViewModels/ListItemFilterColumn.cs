/*
 * One filter column in a list item view: the column, its foreign key relation and the chosen
 * value.
 */
using System;
using JALNOREL.Common.Globalization;

namespace JALNOREL.Common.Models.ViewModels
{
    public class ListItemFilterColumn
    {
        public ListColumnViewModel ListColumn { get; set; }

        public ListRelationViewModel ForeignKey { get; set; }

        /// <summary>
        /// Null means no value is selected for this filter.
        /// </summary>
        public Guid? SelectedValue { get; set; }
    }
}
