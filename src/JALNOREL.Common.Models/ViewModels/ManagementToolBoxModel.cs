/*
 * Plugin list for the management toolbox; it is null until assigned.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System.Collections.Generic;

    public class ManagementToolBoxModel
    {
        public List<PluginViewModel> Plugins { get; set; }
    }
}
