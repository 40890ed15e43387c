using System.ComponentModel;

namespace JALNOREL.Common.Globalization
{
    /// <summary>
    /// Verilen metni görünen ad olarak kullanır
    /// </summary>
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string displayName) : base(displayName)
        {
        }
    }
}
