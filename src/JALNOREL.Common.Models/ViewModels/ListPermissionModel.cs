/*
 * Read, change and delete flags; each defaults to false.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class ListPermissionModel
    {
        public bool AllowRead { get; set; }
        public bool AllowChange { get; set; }
        public bool AllowDelete { get; set; }
    }
}
