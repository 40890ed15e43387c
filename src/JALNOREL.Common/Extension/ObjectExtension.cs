/*
 * Uses TypeDescriptor to find each property with a DefaultValueAttribute and sets the property to
 * that attribute's value.
 */
using System.ComponentModel;

namespace JALNOREL.Common.Extension
{
    public static class ObjectExtension
    {
        /// <summary>
        /// DefaultValue niteliği olan her public property'e o değeri atar
        /// </summary>
        public static void ApplyDefaultValues(this object obj)
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(obj))
            {
                var defaultValue = (DefaultValueAttribute)property.Attributes[typeof(DefaultValueAttribute)];
                // Properties without the attribute keep their current value.
                if (defaultValue != null)
                    property.SetValue(obj, defaultValue.Value);
            }
        }
    }
}
