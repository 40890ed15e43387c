/*
 * One install record, mapped by ApplicationMap to the Application table; the tests read back the
 * row with the highest Id.
 */
using System;

namespace JALNOREL.Common.Models.DbModels
{
    /// <summary>
    /// Uygulama kurulum bilgisi
    /// </summary>
    public class Application
    {
        public int Id { get; set; }
        public string Version { get; set; }
        public DateTime InstalledDate { get; set; }
        public bool SampleInstalled { get; set; }
    }
}
