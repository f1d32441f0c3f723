/*
 * Attaches descriptive metadata (a code, three names, an active flag, a HasOgrn flag and a
 * VidReestr number) to individual enum fields and reads it back. The attribute's static getters
 * delegate to the inherited GetAttribute<T> helper. The Enum extension methods instead use
 * reflection directly: they find the field named by the value's ToString, take the first
 * EnumItemAttribute on it, and fall back to a per-method default when the field is unmarked.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace Ixrivo.Framework.Attributes {
    /// <summary>
    /// AllowMultiple = false limits each enum field to one instance, which the extension methods
    /// depend on when they read attributes[0].
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    [DebuggerStepThrough]
    public class EnumItemAttribute : AbstractAttribute {
        /// <summary>
        /// These defaults cover properties left unset at the usage site, e.g. [EnumItem(Name =
        /// "x")] gives an empty Code, IsActive true, HasOgrn true and VidReestr 0.
        /// </summary>
        public EnumItemAttribute() {
            Code = string.Empty;
            ShortName = string.Empty;
            Name = string.Empty;
            FullName = string.Empty;
            IsActive = true;
            HasOgrn = true;
            VidReestr = 0;
        }
        public string Code { get; set; }
        public string ShortName { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public bool IsActive { get; set; }
        public bool HasOgrn { get; set; }
        public int VidReestr { get; set; }

        #region -- Статические методы --
        /// <summary>
        /// The getters below use the result of GetAttribute&lt;T&gt; directly, without a null
        /// check.
        /// </summary>
        public static EnumItemAttribute GetEnumItemAttribute(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem);
        }

        public static string GetShortName(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem).ShortName;
        }

        public static string GetName(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem).Name;
        }

        public static string GetFullName(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem).FullName;
        }

        public static string GetCode(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem).Code;
        }

        public static bool GetIsActive(object enumItem) {
            return GetAttribute<EnumItemAttribute>(enumItem).IsActive;
        }
        #endregion
    }

    /// <summary>Адаптер для получения атрибутов перечисления</summary>
    public static class ExtensionClass {

        /// <summary>
        /// value.ToString() yields the member name, e.g. "Closed", and GetField looks up the field
        /// of that name. An unmarked field returns null.
        /// </summary>
        public static string GetName(this Enum value) {
            Type type = value.GetType();
            FieldInfo fi = type.GetField(value.ToString());
            // Passing false skips inherited attributes. The null and length checks cover both a
            // failed cast and an unmarked field.
            EnumItemAttribute[] attributes = fi.GetCustomAttributes(typeof(EnumItemAttribute), false) as EnumItemAttribute[];
            return (attributes != null && attributes.Length > 0) ?
                attributes[0].Name : null;
        }

        public static string GetFullName(this Enum value) {
            Type type = value.GetType();
            FieldInfo fi = type.GetField(value.ToString());
            EnumItemAttribute[] attributes = fi.GetCustomAttributes(typeof(EnumItemAttribute), false) as EnumItemAttribute[];
            return (attributes != null && attributes.Length > 0)
                ? attributes[0].FullName
                : null;
        }

        public static bool GetIsActive(this Enum value) {
            Type type = value.GetType();
            FieldInfo fi = type.GetField(value.ToString());
            EnumItemAttribute[] attributes = fi.GetCustomAttributes(typeof(EnumItemAttribute), false) as EnumItemAttribute[];
            // An unmarked member counts as active, which matches the constructor default.
            return (attributes != null && attributes.Length > 0)
                ? attributes[0].IsActive
                : true;
        }

        public static bool GetHasOgrn(this Enum value) {
            Type type = value.GetType();
            FieldInfo fi = type.GetField(value.ToString());
            EnumItemAttribute[] attributes = fi.GetCustomAttributes(typeof(EnumItemAttribute), false) as EnumItemAttribute[];
            // This fallback (false) differs from the constructor default (true). An unmarked
            // member yields false, while a marked member that never sets HasOgrn yields true.
            return (attributes != null && attributes.Length > 0)
                ? attributes[0].HasOgrn
                : false;
        }

        public static int GetVidReestr(this Enum value) {
            Type type = value.GetType();
            FieldInfo fi = type.GetField(value.ToString());
            EnumItemAttribute[] attributes = fi.GetCustomAttributes(typeof(EnumItemAttribute), false) as EnumItemAttribute[];
            // An unmarked member yields 0, the same as the constructor default.
            return (attributes != null && attributes.Length > 0)
                ? attributes[0].VidReestr
                : 0;
        }
    }
}
