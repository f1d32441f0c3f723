/*
 * Creates objects of a type known only at runtime without reflecting on its constructor at every
 * call. GetContainer closes FactoryMethodContainer<T> over the given type and reads its static
 * Container field. Touching that field runs the closed type's static constructor once, which emits
 * a small dynamic method calling T's public parameterless constructor and caches it as a delegate.
 * CreateInstance then only invokes that delegate.
 */
namespace LorreNor.Catalog
{
    using System.Reflection;
    using System.Reflection.Emit;

    public abstract class FactoryMethodContainer
    {
        private const string ContainerFieldName = "Container";
        private static readonly System.Type TypeOfGenericFactoryMethodContainer = typeof(FactoryMethodContainer<>);

        public abstract object CreateInstance();
        public static FactoryMethodContainer GetContainer(System.Type type)
        {
            var containerType = TypeOfGenericFactoryMethodContainer.MakeGenericType(type);
            var fieldInfo = containerType.GetField(ContainerFieldName, BindingFlags.Public | BindingFlags.Static);

            if (fieldInfo == null)
                throw new System.InvalidOperationException($"Некорректная реализация класса [{TypeOfGenericFactoryMethodContainer}]: " +
                                                           $@"отсутствует публичное статическое поле с именем [{ContainerFieldName}].");

            // A type without a public parameterless constructor makes the static constructor
            // throw, and that surfaces here wrapped in a TypeInitializationException.
            return (FactoryMethodContainer)fieldInfo.GetValue(null);
        }
    }

    internal sealed class FactoryMethodContainer<T> : FactoryMethodContainer
    {
        public static readonly FactoryMethodContainer Container;
        private static readonly System.Func<object> CreatorDelegate;

        static FactoryMethodContainer()
        {
            // GetConstructor with EmptyTypes finds only a public parameterless constructor.
            var constructorInfo = typeof(T).GetConstructor(System.Type.EmptyTypes);
            if (constructorInfo == null)
                throw new System.InvalidOperationException("Тип фабрики документа [" + typeof(T).AssemblyQualifiedName + "] " +
                                                           "должен содержать конструктор без параметров (конструктор умолчания).");

            // skipVisibility lets the emitted code construct T even when T itself is not
            // accessible from this assembly.
            var dynamicMethod = new DynamicMethod("DynamicFactoryMethod",
                                                  returnType:        typeof(object),
                                                  parameterTypes:    System.Type.EmptyTypes,
                                                  owner:             typeof(FactoryMethodContainer<T>),
                                                  skipVisibility:    true);
            var il = dynamicMethod.GetILGenerator();

            il.DeclareLocal(typeof(T));
            il.Emit(OpCodes.Newobj, constructorInfo);
            il.Emit(OpCodes.Stloc_0);
            il.Emit(OpCodes.Ldloc_0);
            il.Emit(OpCodes.Ret);

            CreatorDelegate = (System.Func<object>)dynamicMethod.CreateDelegate(typeof(System.Func<object>));

            // Assigned last, so Container is published only once the delegate exists.
            Container = new FactoryMethodContainer<T>();
        }
        private FactoryMethodContainer()
        {
        }

        /// <summary>
        /// Each call returns a new instance.
        /// </summary>
        public override object CreateInstance()
        {
            return CreatorDelegate();
        }
    }
}
