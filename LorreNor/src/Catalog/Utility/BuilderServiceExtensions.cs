/*
 * Creates an instance of T from a type name. The name is resolved with Type.GetType, checked to be
 * assignable to T, and the type is passed to the builder's Resolve. Type.GetType finds types
 * outside the executing assembly and mscorlib only when the name is assembly-qualified.
 */
using System;
using LorreNor.Shared;

namespace LorreNor.Catalog.Utility
{
    static class BuilderServiceExtensions
    {
        public static T Create<T>(this IBuilderService builder, string typeName)
        {
            if (builder == null) throw new ArgumentNullException("builder");

            // Поиск типа:
            Type type = Type.GetType(typeName);
            if (type == null)
                throw new InvalidOperationException(string.Format("Невозможно загрузить тип [{0}].", typeName));
            if (!typeof(T).IsAssignableFrom(type))
                throw new InvalidOperationException(string.Format("Ошибка при создании экземпляра типа [{0}]: " +
                                                                  "тип [{0}] не реализует требуемый контракт [{1}].", type.FullName,
                                                                  typeof(T).FullName));
            return (T)builder.Resolve(type);
        }
    }
}
