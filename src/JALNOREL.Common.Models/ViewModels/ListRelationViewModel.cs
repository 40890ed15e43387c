/*
 * Links a column of one list to another related list by id. The two NotMapped names are filled
 * outside Entity Framework mapping.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class ListRelationViewModel
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public int ListColumnId { get; set; }
        public int RelatedListId { get; set; }

        /// <summary>
        /// NotMapped keeps Entity Framework from mapping this to a column, so it is only set by
        /// code that fills it directly.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string ListColumnName { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string RelatedListTableName { get; set; }
    }
}
