/*
 * Carries a plugin package for upload or install: its name, versions, namespace, properties, and
 * the package as bytes or as a posted file.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace JALNOREL.Common.Models.ViewModels
{
    [Serializable]
    public class PluginViewModel
    {
        public PluginViewModel()
        {
            // PluginProperty starts as an empty list, so callers can add to it without a null
            // check.
            PluginProperty = new List<PagePluginPropertyViewModel>();
        }
        public string PluginName { get; set; }
        public string Version { get; set; }
        public string CmsVersion { get; set; }
        public string Namespace { get; set; }
        public List<PagePluginPropertyViewModel> PluginProperty { get; set; }
        public byte[] ZipFile { get; set; }
        public HttpPostedFileBase zipPostFile { get; set; }
        /// <summary>
        /// IsRecycle is nullable, so null can stand apart from false.
        /// </summary>
        public bool? IsRecycle { get; set; }
    }
}
