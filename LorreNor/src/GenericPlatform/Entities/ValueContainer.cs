/*
 * Wraps one value behind container interfaces, with two static factories that return either a
 * read-only or a read-write nested class. Both classes keep the value in a private field and
 * expose it typed through PropertyValue and untyped through ObjectValue. These members are
 * implemented explicitly, so they can be reached only through the interfaces. CanSet tells code
 * that holds the base type which variant it has.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System.Diagnostics;

    /// <summary>
    /// Factory for value containers. Only the read-write variant reports CanSet as true.
    /// </summary>
    internal abstract class ValueContainer : IValueContainer
    {
        /// <summary>
        /// The stored field is readonly, so the value given here stays fixed for the container's
        /// lifetime.
        /// </summary>
        public static IReadOnlyValueContainer<TValue> CreateReadOnly<TValue>(TValue value)
        {
            return new ReadOnlyValueContainer<TValue>(value);
        }

        public static IReadWriteValueContainer<TValue> CreateReadWrite<TValue>(TValue value)
        {
            return new ReadWriteValueContainer<TValue>(value);
        }

        public abstract bool CanSet { get; }

        /// <summary>
        /// The debugger shows the stored value, for an int 5 as "ReadWriteValueContainer: 5" or its
        /// read-only counterpart.
        /// </summary>
        [DebuggerDisplay("ReadOnlyValueContainer: {" + nameof(storedValue) + "}")]
        private class ReadOnlyValueContainer<TValue>
            : ValueContainer, IReadOnlyValueContainer<TValue>
        {
            private readonly TValue storedValue;

            public ReadOnlyValueContainer(TValue storedValue)
            {
                this.storedValue = storedValue;
            }

            object IReadOnlyValueContainer.ObjectValue
                => this.storedValue;

            public override bool CanSet
                => false;

            TValue IReadOnlyValueContainer<TValue>.PropertyValue
                => this.storedValue;
        }

        [DebuggerDisplay("ReadWriteValueContainer: {" + nameof(storedValue) + "}")]
        private class ReadWriteValueContainer<TValue>
            : ValueContainer, IReadWriteValueContainer<TValue>
        {
            private TValue storedValue;

            public ReadWriteValueContainer(TValue storedValue)
            {
                this.storedValue = storedValue;
            }

            /// <summary>
            /// Every getter of this class reads the same field, so a write through either interface
            /// is seen through all of them.
            /// </summary>
            object IReadOnlyValueContainer.ObjectValue
            {
                get { return this.storedValue; }
            }

            object IReadWriteValueContainer.ObjectValue
            {
                get { return this.storedValue; }
                // The setter casts, so a value of the wrong type throws InvalidCastException, and
                // null throws for a value-type TValue.
                set { this.storedValue = (TValue)value; }
            }

            public override bool CanSet
                => true;

            TValue IReadOnlyValueContainer<TValue>.PropertyValue
                => this.storedValue;

            /// <summary>
            /// This typed setter assigns without a cast, so it never throws.
            /// </summary>
            TValue IReadWriteValueContainer<TValue>.PropertyValue
            {
                get { return this.storedValue; }
                set { this.storedValue = value; }
            }
        }
    }
}
