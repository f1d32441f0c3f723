/*
 * Creates an instance of T from a type name. Type.GetType loads the type, so names outside the
 * calling or core assembly need an assembly-qualified name. An unknown type, or one not assignable
 * to T, throws InvalidOperationException before the builder resolves it.
 */
using System;
using LorreNor.Shared;

namespace LorreNor.Caching.Utility
{
    static class BuilderServiceExtension
    {
        public static T Create<T>(this IBuilderService builder, string typeName)
        {
            Type type = Type.GetType(typeName);
            if(type == null)
            {
                throw new InvalidOperationException(string.Format("Невозможно загрузить тип \"{0}\".", typeName));
            }
            if(!typeof(T).IsAssignableFrom(type))
            {
                throw new InvalidOperationException(string.Format("Ошибка при создании экземпляра типа \"{0}\".Тип \"{0}\" не реализует контракт \"{1}\".", type.FullName, typeof(T).FullName));
            }
            return (T)builder.Resolve(type);
        }
    }
}
