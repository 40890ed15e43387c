/*
 * Serializable description of one foreign key constraint (constraint name, foreign and primary
 * table and column), tagged with the ListId it belongs to.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class ForeignKeyViewModel
    {
        public string ConstraintName { get; set; }
        public string ForeignKeyTableName { get; set; }
        public string ForeginKeyColumnName { get; set; }
        public string PrimaryKeyTableName { get; set; }
        public string PrimaryKeyColumn { get; set; }
        public int ListId { get; set; }
    }
}
