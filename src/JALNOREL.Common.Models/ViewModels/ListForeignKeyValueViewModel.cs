/*
 * Serializable pair of a Guid id and a title.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class ListForeignKeyValueViewModel
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
    }
}
