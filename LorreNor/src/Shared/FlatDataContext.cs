using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LorreNor.Shared
{
    /// <summary>
    /// Represents a flatted <see cref="IDataContext"/>.
    /// </summary>
    [Serializable]
    public sealed class FlatDataContext
    {
        /// <summary>
        /// Gets or sets a list of assembly names.
        /// </summary>
        public List<string> Assemblies { get; set; }

        /// <summary>
        /// Gets or sets a list of type names.
        /// </summary>
        public List<FlatType> Types { get; set; }

        /// <summary>
        /// Gets or sets a list of <see cref="IDataContext"/>s.
        /// </summary>
        public List<FlatContext> Contexts { get; set; }

        /// <summary>
        /// Gets or sets a list of <see cref="IDataContextItem"/>s.
        /// </summary>
        public List<FlatContextItem> ContextItems { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FlatDataContext"/> class.
        /// </summary>
        public FlatDataContext()
        {
            // Every list starts empty, never null, so InsertType and the deserializers can index
            // and search them without null checks.
            Types = new List<FlatType>();
            Contexts = new List<FlatContext>();
            ContextItems = new List<FlatContextItem>();
            Assemblies = new List<string>();
        }

        /// <summary>
        /// Inserts a specified type into the collection.
        /// </summary>
        /// <param name="type">A type.</param>
        /// <returns>A index of inserted type.</returns>
        public int InsertType(Type type)
        {
            // Assemblies are deduplicated by full name. Types from mscorlib are never added and
            // get assembly index -1 instead; GetTypeById resolves -1 to the short name "mscorlib".
            // For example, inserting a type from assembly A and then System.String gives
            // Assemblies = [A], Types = [{0, T}, {-1, System.String}].
            var assembly = Assemblies.IndexOf(type.Assembly.FullName);
            if (assembly < 0)
            {
                if (type.Assembly.FullName.StartsWith("mscorlib"))
                    assembly = -1;
                else
                {
                    Assemblies.Add(type.Assembly.FullName);
                    assembly = Assemblies.IndexOf(type.Assembly.FullName);
                }
            }

            // A type is matched on both assembly index and full name, so inserting the same type
            // twice returns the same index.
            var itype = Types.FirstOrDefault(t => t.Assembly == assembly && t.Name == type.FullName);

            if (itype != null)
                return Types.IndexOf(itype);

            itype = new FlatType { Assembly = assembly, Name = type.FullName };
            Types.Add(itype);

            return Types.IndexOf(itype);
        }

        /// <summary>
        /// Gets a unflatted context.
        /// </summary>
        /// <returns>A unflatted <see cref="IDataContext"/>.</returns>
        public IDataContext GetDataContext()
        {
            // These caches are keyed by flat index, so a context or item referenced from several
            // places is built only once and shared. The root is always Contexts[0], and an empty
            // Contexts list throws from the list indexer.
            var contexts = new Dictionary<int, IDataContext>();
            var items = new Dictionary<int, IDataContextItem>();
            return Deserialize(0, contexts, items);
        }

        private IDataContext Deserialize(int index, Dictionary<int, IDataContext> contexts, Dictionary<int, IDataContextItem> items)
        {
            if (contexts.ContainsKey(index))
                return contexts[index];

            var context = Contexts[index];
            var type = GetTypeById(context.ContextType);
            // An unresolvable context type yields null rather than an exception, and that null
            // reaches whoever referenced this index.
            if (type == null) return null; // тип контекста не может быть не определен

            // создание родительского контекста
            IDataContext parentContext = null;
            // Parent -1 means a root context. The parent is built first because it is passed to
            // the child's constructor.
            if (context.Parent >= 0)
            {
                parentContext = Deserialize(context.Parent, contexts, items);
                // Building the parent may already have built this context through one of its items.
                if (contexts.ContainsKey(index))
                    return contexts[index];
            }

            // непосредственный контекст
            IDataContext current;
            // The context type must have a constructor (string name) for roots or (string name,
            // IDataContext parent, bool hideParent) for children. Any construction failure
            // surfaces as a TypeLoadException.
            try
            {
                // некоторые контексты лучше создавать заранее, они все равно неизменяемы
                if (type == typeof(EmptyDataContext))
                {
                    current = EmptyDataContext.Value;
                }
                else
                {
                    if (parentContext == null)
                        current = (IDataContext)Activator.CreateInstance(type, context.Name);
                    else
                        current = (IDataContext)Activator.CreateInstance(type, context.Name, parentContext, context.HideParentContext);
                }
            }
            catch (Exception e)
            {
                throw new TypeLoadException(string.Format("Невозможно создать IDataContext (type={0})", type.FullName), e);
            }

            // The context is registered before its items are built, so an item whose value points
            // back to this context index gets this instance from the cache instead of recursing.
            contexts.Add(index, current);

            foreach (int contextItem in context.Items)
                current.Add(DeserializeItem(contextItem, contexts, items));

            return current;
        }

        private Type GetTypeById(int id)
        {
            // ElementAtOrDefault turns an out-of-range id into null instead of an exception.
            var tp = Types.ElementAtOrDefault(id);
            if (tp == null) return null; // не задан тип

            string assemblyName = tp.Assembly < 0 ? "mscorlib" : Assemblies[tp.Assembly];
            // CreateQualifiedName produces "TypeName, AssemblyName". Type.GetType returns null
            // when the type isn't found, and that is reported as null to the caller.
            var type = Type.GetType(System.Reflection.Assembly.CreateQualifiedName(assemblyName, tp.Name));
            if (type == null) return null; // невозможно определить тип
            return type;
        }

        private IDataContextItem DeserializeItem(int index, Dictionary<int, IDataContext> contexts, Dictionary<int, IDataContextItem> items)
        {
            if (items.ContainsKey(index))
                return items[index];

            var contextItem = ContextItems[index];
            var type = GetTypeById(contextItem.ContextItemType);
            if (type == null) return null; // тип элемента-контекста не может быть не определен

            var valueType = GetTypeById(contextItem.ValueType);
            if (valueType == null) return null; // тип значения элемента-контекста не может быть не определен

            // непосредственное значение
            object value = null;

            // A null value is stored without text and stays null.
            if (contextItem.Value == null)
            {
            }

            // элемент-контекст
            else if (valueType.GetInterface(typeof(IDataContext).FullName) != null || valueType == typeof(IDataContext))
            {
                // For context and item values, Value holds an index into Contexts or ContextItems.
                // A non-numeric string throws FormatException.
                value = Deserialize(int.Parse(contextItem.Value), contexts, items);
            }

            // элемент элемента-контекста
            else if (valueType.GetInterface(typeof(IDataContextItem).FullName) != null || valueType == typeof(IDataContextItem))
            {
                value = DeserializeItem(int.Parse(contextItem.Value), contexts, items);
            }

            // элемент-строка
            else if (valueType == typeof(string))
            {
                // Strings are stored verbatim and bypass the type converter.
                value = contextItem.Value;
            }

            // элемент любого другого типа
            else
            {
                // Values are converted with the invariant culture, so a value written as "1.5"
                // reads back the same under any current culture.
                var typeConverter = TypeDescriptor.GetConverter(valueType);
                if (typeConverter != null)
                    value = typeConverter.ConvertFromInvariantString(contextItem.Value);
            }

            IDataContextItem item = null;
            try
            {
                // The item type needs a constructor (string name, object value, bool isReadOnly).
                // A created object that isn't an IDataContextItem becomes null through "as" and is
                // cached as null.
                item = Activator.CreateInstance(type, contextItem.Name, value, contextItem.IsReadOnly) as IDataContextItem;
            }
            catch (Exception e)
            {
                throw new TypeLoadException(string.Format("Невозможно создать IDataContextItem (type={0})", type.FullName), e);
            }
            // Later references to the same item index receive this same instance.
            items.Add(index, item);
            return item;
        }

        /// <summary>
        /// Represents a flatted <see cref="IDataContextItem"/>.
        /// </summary>
        [Serializable]
        public sealed class FlatContextItem
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FlatContextItem"/> class.
            /// </summary>
            public FlatContextItem()
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="FlatContextItem"/> class.
            /// </summary>
            /// <param name="contextItem">A source <see cref="IDataContextItem"/>.</param>
            public FlatContextItem(IDataContextItem contextItem) : this()
            {
                // Only Name and IsReadOnly are copied. ContextItemType, ValueType and Value stay
                // at 0, 0 and null until the caller sets them.
                Name = contextItem.Name;
                IsReadOnly = contextItem.IsReadOnly;
            }

            /// <summary>
            /// Gets or sets a value that determines whether a context item is read-only.
            /// </summary>
            public bool IsReadOnly { get; set; }

            /// <summary>
            /// Gets or sets a name of the item.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets a type of the <see cref="IDataContextItem"/>.
            /// Is an index from <see cref="FlatDataContext.Types"/>.
            /// </summary>
            public int ContextItemType { get; set; }

            /// <summary>
            /// Gets a type of the value of the <see cref="IDataContextItem"/>.
            /// Is an index from <see cref="FlatDataContext.Types"/>.
            /// </summary>
            public int ValueType { get; set; }

            /// <summary>
            /// Gets or sets a string that represents a value of the item.
            /// </summary>
            /// <remarks>
            /// If the value is a IDataContext, the value is a index of FlatDataContext.Contexts.
            /// If the value is a IDataContextItem, the value is a index of FlatDataContext.ContextItems.
            /// </remarks>
            public string Value { get; set; }
        }

        /// <summary>
        /// Represents a flatted <see cref="IDataContext"/>.
        /// </summary>
        [Serializable]
        public sealed class FlatContext
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FlatContext"/> class.
            /// </summary>
            public FlatContext()
            {
                Items = new List<int>();
                // -1 marks a context with no parent.
                Parent = -1;
                HideParentContext = false;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="FlatContext"/> class.
            /// </summary>
            /// <param name="context">A source <see cref="IDataContext"/>.</param>
            public FlatContext(IDataContext context) : this()
            {
                // Only Name and HideParentContext are copied. Items stays empty, Parent stays -1
                // and ContextType stays 0 until the caller fills them.
                HideParentContext = context.HideParentContext;
                Name = context.Name;
            }

            /// <summary>
            /// Gets or sets a name of the <see cref="IDataContext"/>.
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets a value that determines whether a parent <see cref="IDataContext"/> is hidden.
            /// </summary>
            public bool HideParentContext { get; set; }

            /// <summary>
            /// Gets or sets a parent <see cref="IDataContext"/>. If a index of parent <see cref="IDataContext"/> is -1.
            /// </summary>
            public int Parent { get; set; }

            /// <summary>
            /// Gets or sets a list of <see cref="IDataContextItem"/>s. Is a list of indices from <see cref="FlatDataContext.ContextItems"/>.
            /// </summary>
            public List<int> Items { get; set; }

            /// <summary>
            /// Gets or sets a type of the <see cref="IDataContext"/>.
            /// Is a index from <see cref="FlatDataContext.Types"/>.
            /// </summary>
            public int ContextType { get; set; }
        }

        /// <summary>
        /// Represents a CLR type.
        /// </summary>
        [Serializable]
        public sealed class FlatType
        {
            /// <summary>
            /// Gets or sets the name of the type.
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Gets or sets the assembly of the type. Is an index from <see cref="FlatDataContext.Assemblies"/>.
            /// </summary>
            public int Assembly { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="FlatType"/> class.
            /// </summary>
            public FlatType()
            {
                // -1 means the type lives in mscorlib, which never has an entry in Assemblies.
                Assembly = -1;
            }
        }
    }
}
