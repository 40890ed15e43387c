/*
 * Stored module record with a Guid key, display fields (icon, link, alias, name) and an integer
 * Order.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;

    public class Module
    {
        public Module()
        {
        }

        public System.Guid Id { get; set; }
        public string Icon { get; set; }
        public string Link { get; set; }
        public string Alias { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
