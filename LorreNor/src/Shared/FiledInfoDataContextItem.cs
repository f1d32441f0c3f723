using System;
using System.Reflection;

namespace LorreNor.Shared
{
    /// <summary>
    /// Implementation of <see cref="ITypedDataContextItem&lt;TType&gt;"/> using <see cref="FieldInfo"/> class.
    /// </summary>
    /// <typeparam name="TType">The type to be accepted by the context item.</typeparam>
    public class FiledInfoDataContextItem<TType> : ITypedDataContextItem<TType>, IMemberDataContextItem
    {
        /// <summary>
        /// This item is bound to a field of one live object instance; it holds no copy of the
        /// value.
        /// </summary>
        private readonly FieldInfo member;
        private readonly object instance;
        private readonly string name;

        /// <summary>
        /// Initializes a new instance of the <see cref="FiledInfoDataContextItem&lt;TType&gt;"/> class.
        /// </summary>
        /// <param name="member">Reflection member.</param>
        /// <param name="instance">Instance to get/set value.</param>
        /// <param name="itemNamespace">Item namespace.</param>
        /// <exception cref="ArgumentNullException"><paramref name="member"/> is null, or <paramref name="instance"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="member"/> type and TType is not equal.</exception>
        public FiledInfoDataContextItem(FieldInfo member, object instance, string itemNamespace = null)
        {
            if (member == null) throw new ArgumentNullException("member");
            if (instance == null) throw new ArgumentNullException("instance");
            // The field type must equal TType exactly; a field declared as a derived or base type
            // is rejected.
            if (member.FieldType != typeof(TType)) throw new ArgumentException("Property type and TType is not equal.");
            this.member = member;
            this.instance = instance;
            // For example, namespace "Order" and field "id" give "Order.id", while a null or
            // whitespace namespace gives just "id".
            this.name = string.IsNullOrWhiteSpace(itemNamespace) ? this.member.Name : itemNamespace + "." + this.member.Name;
        }

        /// <summary>
        /// Gets a <see cref="FieldInfo"/>.
        /// </summary>
        public FieldInfo Field
        {
            get
            {
                return member;
            }
        }

        /// <summary>
        /// Gets the name of the field.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the type of the context.
        /// </summary>
        public Type ItemType
        {
            get { return member.FieldType; }
        }

        /// <summary>
        /// Gets or sets the value of the context item.
        /// </summary>
        public object ItemValue
        {
            // Every read and write goes through reflection to the instance, so changes made
            // directly on the object are seen immediately.
            get { return member.GetValue(instance); }
            set { member.SetValue(instance, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the context is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            // This is always false; field items never report themselves as read-only.
            get { return false; }
        }

        /// <summary>
        /// Gets a new read-only <see cref="IDataContextItem"/>.
        /// </summary>
        public IDataContextItem ReadOnly
        {
            // Member-bound items provide no read-only wrapper; both ReadOnly and TypedReadOnly
            // always throw.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets a object of the <see cref="IDataContextItem"/> value.
        /// </summary>
        public TType ContextItemValue
        {
            get
            {
                return (TType)member.GetValue(instance);
            }
            set
            {
                member.SetValue(instance, value);
            }
        }

        public ITypedDataContextItem<TType> TypedReadOnly
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets undelying member info.
        /// </summary>
        public MemberInfo MemberInfo
        {
            get
            {
                return member;
            }
        }
    }
}
