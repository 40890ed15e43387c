/*
 * Names a plugin together with a controller and action.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    public class PluginContainerViewModel
    {
        public string PluginName { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
    }
}
