/*
 * Lists task kinds: Add, Update, Delete and UnPublish, numbered from 1.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace JALNOREL.Common.Models.Enumeration
{
    public enum TaskType
    {
        Add = 1,

        Update = 2,

        Delete = 3,

        UnPublish = 4
    }
}
