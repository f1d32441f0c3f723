using System;

namespace LorreNor
{
    /// <summary>
    /// Обеспечивает доступ к некоторым метоскведениям.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public static class TypeOf<T>
    {
        /// <summary>
        /// Тип элемента, в соответствии описателю обобщенных параметров.
        /// </summary>
        public static readonly Type Raw = typeof( T );

        /// <summary>
        /// Полное наименование типа.
        /// </summary>
        public static readonly string FullName = Raw.FullName;

        /// <summary>
        /// Наименование типа
        /// </summary>
        public static readonly string Name = Raw.Name;
    }
}
