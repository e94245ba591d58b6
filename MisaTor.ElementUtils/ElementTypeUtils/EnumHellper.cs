/*
 * Turns an enum value into display text through reflection on its matching field.
 */
using System;
using System.ComponentModel;

namespace MisaTor.ElementUtils.ElementTypeUtils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's Description attribute, else the member's name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            // An undefined or combined value matches no field, so its ToString text is returned.
            var field = value.GetType().GetField(value.ToString());
            var description = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return description?.Description ?? value.ToString();
        }
    }
}
