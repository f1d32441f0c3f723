/*
 * Turns an enum value into display text: it looks up the field named by the value and returns its
 * first [Description] text, or else the name.
 */
using System;
using System.ComponentModel;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    public static class EnumExtensions
    {
        /// <summary>Текст [Description] элемента перечисления, без него — имя элемента.</summary>
        public static string ToDescriptionString(this Enum value)
        {
            // A value with no member of its own, such as a combination of flags, has no field, so
            // the ToString text comes back unchanged.
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
