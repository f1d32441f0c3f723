using System;
using System.Reflection;

namespace Ixrivo.Framework.Attributes {
    /// <summary>Основа атрибутов элементов перечислений; читает атрибут с элемента перечисления.</summary>
    public abstract class AbstractAttribute : Attribute {
        /// <summary>Атрибут T элемента перечисления enumItem; null, если элемент им не помечен.</summary>
        public static T GetAttribute<T>(object enumItem) where T : Attribute {
            FieldInfo fi = enumItem.GetType().GetField(enumItem.ToString());
            return fi == null ? null : (T)GetCustomAttribute(fi, typeof(T), false);
        }
    }
}
