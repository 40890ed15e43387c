/*
 * Serializable record of the installed application: version, install date and whether sample data
 * was installed.
 */
namespace JALNOREL.Common.Models.ViewModels
{
    using System;

    [Serializable]
    public class ApplicationViewModel
    {
        public int Id { get; set; }
        public string Version { get; set; }
        public DateTime InstalledDate { get; set; }
        public bool SampleInstalled { get; set; }
    }
}
