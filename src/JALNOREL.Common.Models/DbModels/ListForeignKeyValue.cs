/*
 * Pairs a Guid id with a display title.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    public class ListForeignKeyValue
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
    }
}
