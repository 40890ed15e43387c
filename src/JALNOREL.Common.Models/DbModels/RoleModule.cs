/*
 * Link row that joins one module to one role through their Guid ids, with its own Guid key.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;
    using System.ComponentModel;

    [Description("Listeye Çevirilmiştir")]
    public class RoleModule
    {
        public System.Guid Id { get; set; }
        public System.Guid ModuleId { get; set; }
        public System.Guid RoleId { get; set; }
    }
}
