/*
 * Models named properties in three kinds: a read-only view of a data unit's result, a single
 * read-write value, and a list whose contents can be edited. Each kind turns its value into a
 * name/type/value snapshot and restores it from one. A collection uses these snapshots to persist
 * and reload values. Snapshot restore casts the stored object back to the property's own type, so
 * the snapshot must come from a property of the same kind and value type. The string get/set hooks
 * only succeed for a scalar whose value is non-null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform.Entities
{
	/// <summary>
	/// Root of all property kinds: a name plus internal hooks for snapshots, string access and a
	/// read-only view of the current value.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("Property: {Name}")]
    abstract class Property
    {
        /// <summary>
        /// Полное имя свойства.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// All three concrete kinds below throw NotSupportedException here.
        /// </summary>
        internal abstract ContentSerializationInfo GetSerializationInfoInternal(ContentSerializationContext context);
        [Obsolete("Данный метод должен быть удален", false)]
        internal abstract bool TryGetStringValueInternal(out string value, out string message);
        [Obsolete("Данный метод должен быть удален", false)]
        internal abstract bool TrySetStringValueInternal(string value, out string message);
        /// <summary>
        /// Returns a read-only wrapper over the current value. Callers must not expect a live
        /// editable handle.
        /// </summary>
        internal abstract IReadOnlyValueContainer GetInternalValueContainer();
        /// <summary>
        /// Returning null means the property has no snapshot, and SerializedProperties then leaves
        /// it out.
        /// </summary>
        internal abstract SerializedProperty GetSerializedProperty();
        /// <summary>
        /// Implementations cast item.PropertyValue to their own value type. A snapshot of another
        /// type throws InvalidCastException.
        /// </summary>
        internal abstract void SetSerializedProperty(ISerializedProperty item);

        /// <summary>
        /// Serializable name/type/value triple. For list properties the value is an array copy of
        /// the list.
        /// </summary>
        [Serializable]
        internal class SerializedProperty : ISerializedProperty
        {
            private readonly string propertyName;
            private readonly Type propertyType;
            private readonly object propertyValue;

            public SerializedProperty(string propertyName, Type propertyType, object propertyValue)
            {
                this.propertyName = propertyName;
                this.propertyType = propertyType;
                this.propertyValue = propertyValue;
            } 
            #region ISerializedProperty Members

            public string PropertyName
            {
                get { return propertyName; }
            }

            public Type PropertyType
            {
                get { return propertyType; }
            }

            public object PropertyValue
            {
                get { return propertyValue; }
            }

            #endregion
        }
    }

    /// <summary>
    /// Name is read from the metadata on every access, so the metadata passed in must be non-null.
    /// </summary>
    abstract class Property<TMetadata> : Property where TMetadata:PropertyMetadata
    {
        private readonly TMetadata metadata;

        internal Property(TMetadata metadata)
        {
            this.metadata = metadata;
        }

        #region Property Members

        /// <summary>
        /// Полное имя свойства.
        /// </summary>
        public override string Name
        {
            get { return metadata.Name; }
        }

        #endregion

        internal TMetadata Metadata
        {
            get { return metadata; }
        }
    }

    /// <summary>
    /// Exposes a data unit's result as a read-only value. It has no snapshot and no string form,
    /// and its CanSet is false.
    /// </summary>
    class DataUnitProperty<TMetadata, TResult, TParameter> : Property<TMetadata>, IReadOnlyValueContainer<DataUnitResult<TResult>>
        where TMetadata : PropertyMetadata
    {
        /// <summary>
        /// The data unit and its provider metadata are marked NonSerialized, so they are not part
        /// of any serialized form.
        /// </summary>
        [NonSerialized] 
        private readonly DataUnitProviderMetadata<TParameter, TResult> dataUnitProviderMetadata;
        [NonSerialized]
        private readonly DataUnit<TParameter, TResult> dataUnit;

        internal DataUnitProperty(TMetadata metadata, DataUnitProviderMetadata<TParameter, TResult> dataUnitProviderMetadata, DataUnit<TParameter, TResult> dataUnit)
            : base(metadata)
        {
            this.dataUnit = dataUnit;
            this.dataUnitProviderMetadata = dataUnitProviderMetadata;
            // Refresh runs once during construction. The provider metadata must therefore be
            // non-null, or construction throws.
            this.dataUnitProviderMetadata.Refresh();
        }

        internal DataUnit<TParameter, TResult> DataUnit
        {
            get
            {
                return dataUnit;
            }
        }

        internal DataUnitProviderMetadata<TParameter, TResult> DataUnitProviderMetadata
        {
            get
            {
                return dataUnitProviderMetadata;
            }
        }

        internal override ContentSerializationInfo GetSerializationInfoInternal(ContentSerializationContext context)
        {
            throw new NotSupportedException();
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TryGetStringValueInternal(out string value, out string message)
        {
            value = null;
            message = "Получение строкового значения из элемента данных не поддерживается";
            return false;
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TrySetStringValueInternal(string value, out string message)
        {
            message = "Назначение значения элементу данных не поддерживается";
            return false;
        }

        internal override IReadOnlyValueContainer GetInternalValueContainer()
        {
            return ValueContainer.CreateReadOnly(dataUnit);
        }

        /// <summary>
        /// Null keeps data unit properties out of every snapshot, because SerializedProperties
        /// skips nulls.
        /// </summary>
        internal override SerializedProperty GetSerializedProperty()
        {
            return null;
        }

        internal override void SetSerializedProperty(ISerializedProperty item)
        {
            throw new NotSupportedException();
        }

        #region IValueContainer Members

        /// <summary>
        /// Implemented explicitly, so CanSet is visible only through the IValueContainer interface.
        /// </summary>
        bool IValueContainer.CanSet
        {
            get { return false; }
        }

        #endregion

        #region  IReadOnlyValueContainer Members

        /// <summary>
        /// Both value getters read dataUnit.UnitResult on each access. This class keeps no copy of
        /// it.
        /// </summary>
        public object ObjectValue
        {
            get { return dataUnit.UnitResult; }
        }

        public DataUnitResult<TResult> PropertyValue
        {
            get { return dataUnit.UnitResult; }
        }

        #endregion
    }

    abstract class ValueProperty<TMetadata, TValueType> : Property<TMetadata>
        where TMetadata : PropertyMetadata
        where TValueType : AbstractPublishingType, new()
    {
        internal ValueProperty(TMetadata metadata) : base(metadata)
        {
        }
    }

    /// <summary>
    /// Holds one value that can be read and written, both through the typed PropertyValue and
    /// through the untyped IReadWriteValueContainer.ObjectValue.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("ScalarProperty: {Name} ({typeof(TValueType)})")]
    sealed class ScalarValueProperty<TMetadata, TValueType> : ValueProperty<TMetadata, TValueType>, IReadWriteValueContainer<TValueType>
        where TMetadata : PropertyMetadata
        where TValueType : AbstractPublishingType, new()
    {

        /// <summary>
        /// Stays at its default until the second constructor, a setter or SetSerializedProperty
        /// assigns it.
        /// </summary>
        private TValueType propertyValue;

        internal ScalarValueProperty(TMetadata metadata) 
            : base(metadata)
        {
        }

        internal ScalarValueProperty(TMetadata metadata, TValueType propertyValue) 
            : base(metadata)
        {
            this.propertyValue = propertyValue;
        }

        internal override ContentSerializationInfo GetSerializationInfoInternal(ContentSerializationContext context)
        {
            throw new NotSupportedException();
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TryGetStringValueInternal(out string value, out string message)
        {
            // When the value is null, the call fails with a message that names the property
            // instead of delegating to the value.
            var ovo = (AbstractPublishingType)propertyValue;
            if (ovo != null)
                return ovo.TryGetStringValue(out value, out message);

            message = "Данное свойство [" + this.Name + "] нельзя конвертировать в строку";
            value = null;
            return false;
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TrySetStringValueInternal(string value, out string message)
        {
            // Writes into the existing value object, so a scalar created without a value cannot
            // accept a string until a value is assigned.
            var ovo = (AbstractPublishingType)propertyValue;
            if (ovo != null)
                return ovo.TrySetStringValue(value, out message);

            message = "Данное свойство [" + this.Name + "] нельзя конвертировать в строку";
            return false;
        }

        internal override IReadOnlyValueContainer GetInternalValueContainer()
        {
            return ValueContainer.CreateReadOnly(propertyValue);
        }

        internal override SerializedProperty GetSerializedProperty()
        {
            // The snapshot records TValueType as the declared type even if the stored object is of
            // a derived type.
            return new SerializedProperty(Name, typeof(TValueType), propertyValue);
        }

        internal override void SetSerializedProperty(ISerializedProperty item)
        {
            // A snapshot whose value is not a TValueType throws InvalidCastException. A null value
            // clears the property.
            propertyValue = (TValueType) item.PropertyValue;
        }

        #region IReadOnlyValueContainer Members

        object IReadOnlyValueContainer.ObjectValue
        {
            get { return propertyValue; }
        }

        #endregion

        #region IReadWriteValueContainer Members

        object IReadWriteValueContainer.ObjectValue
        {
            get
            {
                return propertyValue;
            }
            set
            {
                // An untyped assignment of a wrong type throws InvalidCastException and leaves the
                // old value in place.
                propertyValue = (TValueType) value;
            }
        }

        #endregion

        #region IReadOnlyValueContainer<TValueType> Members

        public TValueType PropertyValue
        {
            get
            {
                return propertyValue;
            }
            set
            {
                propertyValue = value;
            }
        }

        #endregion

        #region IValueContainer Members

        /// <summary>
        /// True because both setters assign the field directly.
        /// </summary>
        public bool CanSet
        {
            get { return true; }
        }

        #endregion
    }

    /// <summary>
    /// Stores a list of values that are exposed through a proxy. CanSet is false, so callers cannot
    /// replace the list itself, but they can still add, remove and replace items through the proxy.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("ListProperty: {Name} ({typeof(TValueType)})")]
    sealed class ListValueProperty<TMetadata, TValueType> : ValueProperty<TMetadata, TValueType>, IReadOnlyValueContainer<IList<TValueType>>
        where TMetadata : PropertyMetadata
        where TValueType : AbstractPublishingType, new()
    {
        /// <summary>
        /// The only backing list. The proxy holds the same instance, so this field is refilled in
        /// place and never reassigned.
        /// </summary>
        private readonly List<TValueType> storedValue;
		private readonly ListProxy listProxy;

        internal ListValueProperty(TMetadata metadata) 
            : base(metadata)
        {
			storedValue = new List<TValueType>();
			listProxy = new ListProxy(this, storedValue);
        }

        internal ListValueProperty(TMetadata metadata, IEnumerable<TValueType> values)
            : base(metadata)
        {
            // The list is copied from values, so later changes to the source do not show here. A
            // null source throws ArgumentNullException.
            storedValue = new List<TValueType>(values);
			listProxy = new ListProxy(this, storedValue);
        }

        internal override ContentSerializationInfo GetSerializationInfoInternal(ContentSerializationContext context)
        {
            throw new NotSupportedException();
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TryGetStringValueInternal(out string value, out string message)
        {
            value = null;
            message = "Не поддерживается в списочном свойстве";
            return false;
        }

        [Obsolete("Данный метод должен быть удален", false)]
        internal override bool TrySetStringValueInternal(string value, out string message)
        {
            message = "Не поддерживается в списочном свойстве";
            return false;
        }

        internal override IReadOnlyValueContainer GetInternalValueContainer()
        {
			// Wraps the raw list, while ObjectValue and PropertyValue hand out the proxy.
			return ValueContainer.CreateReadOnly(storedValue);
        }

        internal override SerializedProperty GetSerializedProperty()
        {
            // ToArray takes a copy, so later edits to the list do not alter a snapshot already
            // taken.
            return new SerializedProperty(Name, typeof (TValueType), storedValue.ToArray());
        }

        internal override void SetSerializedProperty(ISerializedProperty item)
        {
            // The array stored by GetSerializedProperty satisfies this cast. The list is cleared
            // and refilled rather than replaced, which keeps listProxy pointing at current data.
            var propertyValue = (IEnumerable<TValueType>) item.PropertyValue;
            storedValue.Clear();
            storedValue.AddRange(propertyValue);
        }

        #region IReadOnlyValueContainer Members

        /// <summary>
        /// Returns the proxy and not the raw list, so callers can edit the contents but never swap
        /// the backing instance.
        /// </summary>
        object IReadOnlyValueContainer.ObjectValue
        {
            get { return listProxy; }
        }

        #endregion

        #region IReadOnlyValueContainer<IList<TValueType>> Members

        public IList<TValueType> PropertyValue
        {
            get { return listProxy; }
        }

        #endregion

        #region IValueContainer Members

        public bool CanSet
        {
            get { return false; }
        }

        #endregion

		/// <summary>
		/// Forwards each list operation to the shared backing list. The untyped IList members go
		/// through List's own IList implementation, which throws ArgumentException for items that
		/// are not TValueType.
		/// </summary>
		[Serializable]
		private class ListProxy : IList<TValueType>, IList
		{
			private readonly ListValueProperty<TMetadata, TValueType> owner;
			private readonly List<TValueType> list;

			public ListProxy(ListValueProperty<TMetadata, TValueType> owner, List<TValueType> list)
			{
				this.owner = owner;
				this.list = list;
			}

			#region ICollection Members

			void ICollection.CopyTo(Array array, int index)
			{
				((ICollection) list).CopyTo(array, index);
			}

			public int Count
			{
				get { return list.Count; }
			}

			object ICollection.SyncRoot
			{
				get { return ((ICollection) list).SyncRoot; }
			}

			bool ICollection.IsSynchronized
			{
				get { return ((ICollection) list).IsSynchronized; }
			}

			public bool IsReadOnly
			{
				// Reflects the backing List, so it reports writable.
				get { return ((IList) list).IsReadOnly; }
			}

			bool IList.IsFixedSize
			{
				get { return ((IList) list).IsFixedSize; }
			}

			#endregion

			#region ICollection<TValueType> Members

			public void Add(TValueType item)
			{
				list.Add(item);
			}

			int IList.Add(object value)
			{
				// Returns the index the item was stored at, which is the previous Count.
				return ((IList) list).Add(value);
			}

			bool IList.Contains(object value)
			{
				return ((IList) list).Contains(value);
			}

			public void Clear()
			{
				list.Clear();
			}

			int IList.IndexOf(object value)
			{
				return ((IList) list).IndexOf(value);
			}

			void IList.Insert(int index, object value)
			{
				((IList) list).Insert(index, value);
			}

			void IList.Remove(object value)
			{
				((IList) list).Remove(value);
			}

			public bool Contains(TValueType item)
			{
				return list.Contains(item);
			}

			public void CopyTo(TValueType[] array, int arrayIndex)
			{
				list.CopyTo(array, arrayIndex);
			}

			public bool Remove(TValueType item)
			{
				return list.Remove(item);
			}

			#endregion

			#region IList<TValueType> Members

			public TValueType this[int index]
			{
				get { return list[index]; }
				set { list[index] = value; }
			}

			public int IndexOf(TValueType item)
			{
				return list.IndexOf(item);
			}

			public void Insert(int index, TValueType item)
			{
				list.Insert(index, item);
			}

			public void RemoveAt(int index)
			{
				list.RemoveAt(index);
			}

			object IList.this[int index]
			{
				get { return ((IList)list)[index]; }
				set { ((IList)list)[index] = value; }
			}
			#endregion

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}

			#endregion

			#region IEnumerable<TValueType> Members

			public IEnumerator<TValueType> GetEnumerator()
			{
				// Uses the List enumerator, so changing the list during a foreach throws
				// InvalidOperationException.
				return list.GetEnumerator();
			}

			#endregion
		}
    }
}
