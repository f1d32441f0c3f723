/*
 * Holds a list of items in store form and shows it as both a typed IList<TPresentValue> and a
 * non-generic IList. Each item is converted on the way in (object, then present, then store) and
 * back on the way out. Contains, IndexOf and Remove first convert their argument to store form,
 * then compare with object.Equals, so equality is judged on stored values. For serialization,
 * IInternalValueContainer hands out the raw list and one info per item: items that implement
 * IContentSerializable describe themselves, and any other item is wrapped in an InternalInfo
 * obtained through the context's GetOrAdd. The container is returned as its own value, and CanSet
 * reports false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform.Entities
{

    /// <summary>
    /// Представление списочного контейнера только для чтения.
    /// </summary>
    /// <typeparam name="TPresentValue">Тип отображения</typeparam>
	/// <typeparam name="TStoreValue">Store-тип</typeparam>
    [Serializable]
    sealed class ListReadOnlyValueContainer<TPresentValue, TStoreValue> : IListReadOnlyValueContainer<TPresentValue>, IInternalValueContainer
    {
		/// <summary>
		/// Returned by SyncRoot; no member of this class locks on it.
		/// </summary>
		private readonly object syncObject;
	    /// <summary>
	    /// Items are kept only in store form; every read runs them through the converters again.
	    /// </summary>
	    private readonly List<TStoreValue> typedValues;

		private readonly Func<TStoreValue> createStoreDefault;
		/// <summary>
		/// One2Two turns an object into the present type and Two2One turns a present value into an
		/// object; only the non-generic IList members and the non-generic enumerator use it.
		/// </summary>
		private readonly ITypeConverter<object, TPresentValue> present2ObjectConverter;
	    /// <summary>
	    /// As used here, One2Two maps present to store and Two2One maps store to present.
	    /// </summary>
	    private readonly ITypeConverter<TPresentValue, TStoreValue> store2PresentConverter;
        /// <summary>
        /// Read only by InternalInfo, for its primitive flag and its type name.
        /// </summary>
        private readonly AbstractPublishingType abstractValueType;

		/// <param name="createStoreDefault">Делегат, создающий новое значение для хранилища. Не может возвращать null.</param>
        public ListReadOnlyValueContainer(AbstractPublishingType abstractValueType, Func<TStoreValue> createStoreDefault, ITypeConverter<object, TPresentValue> present2ObjectConverter, ITypeConverter<TPresentValue, TStoreValue> store2PresentConverter)
        {
            // All four dependencies are checked here, so later conversions never meet a null
            // converter.
            if (abstractValueType == null) throw new ArgumentNullException("abstractValueType");
			if (createStoreDefault == null) throw new ArgumentNullException("createStoreDefault");
			if (present2ObjectConverter == null) throw new ArgumentNullException("present2ObjectConverter");
			if (store2PresentConverter == null) throw new ArgumentNullException("store2PresentConverter");
            this.abstractValueType = abstractValueType;
			this.createStoreDefault = createStoreDefault;
			this.present2ObjectConverter = present2ObjectConverter;
			this.store2PresentConverter = store2PresentConverter;

			syncObject = new object();
			typedValues = new List<TStoreValue>();
        }

		#region ICollection<TPresentValue> Members

		public int Count
	    {
		    get { return typedValues.Count; }
	    }

		public object SyncRoot
		{
			get { return syncObject; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public void CopyTo(Array array, int arrayIndex)
		{
			// Each item passes store, then present, then object before SetValue. Example: with
			// three items, an array of length 5 and arrayIndex 3, slots 3 and 4 get the first two
			// items and the third is not copied.
			int si=0;
			// Copying stops at the end of the array or the list, whichever comes first; the rest
			// is dropped without an error.
			for (int ai = arrayIndex; ai < array.Length; ai++)
			{
				if (si >= typedValues.Count) return;
				var storeValue = typedValues[si++];
				var presentValue = store2PresentConverter.Two2One(storeValue);
				var objectValue = present2ObjectConverter.Two2One(presentValue);
				array.SetValue(objectValue, ai);
			}
		}

		public void Add(TPresentValue item)
		{
			// Typed members use only the present-to-store conversion; the object converter plays
			// no part.
			var storeValue = store2PresentConverter.One2Two(item);
			typedValues.Add(storeValue);
		}

		public bool Contains(TPresentValue item)
		{
			// The item is converted once, and object.Equals compares it with each stored item, so
			// TStoreValue's Equals decides, and a converted null matches a stored null.
			var storeValue = store2PresentConverter.One2Two(item);
			
			for (int ai = 0; ai < typedValues.Count; ai++)
			{
				var vl = typedValues[ai];
				if (object.Equals(vl, storeValue))
					return true;
			}

			return false;
		}

		public void CopyTo(TPresentValue[] array, int arrayIndex)
		{
			int si=0;
			// An arrayIndex at or past array.Length copies nothing and raises no error.
			for (int ai = arrayIndex; ai < array.Length; ai++)
			{
				if (si >= typedValues.Count) return;
				var storeValue = typedValues[si++];
				var presentValue = store2PresentConverter.Two2One(storeValue);
				array[ai] = presentValue;
			}
		}

		public bool Remove(TPresentValue item)
		{
			var storeValue = store2PresentConverter.One2Two(item);

			int index = -1;
			// The loop stops at the first match, so the first equal item is removed.
			for (int ai = 0; ai < typedValues.Count; ai++)
			{
				var vl = typedValues[ai];
				if (object.Equals(storeValue, vl))
				{
					index = ai;
					break;
				}
			}

			// A value of -1 means no match: the list is left as it is and false is returned.
			if (index != -1)
			{
				typedValues.RemoveAt(index);
				return true;
			}

			return false;
		}

		#endregion

		#region  IInternalValueContainer  
		IEnumerable<ContentSerializationInfo> IInternalValueContainer.GetChildInfos(ContentSerializationContext context)
        {
			// Items are yielded lazily in list order, so nothing reaches the context until the
			// sequence is enumerated.
			foreach (var typedValue in typedValues)
			{
				// An item that serializes itself supplies its own info; any other item gets an
				// InternalInfo built by the factory passed to GetOrAdd, which receives its id from
				// the context.
				var controlMetadataSerializable = typedValue as IContentSerializable;
				if (controlMetadataSerializable != null)
					yield return controlMetadataSerializable.GetSerializationInfo(context);
				else
					yield return context.GetOrAdd(typedValue, id => new InternalInfo(id, context, this, typedValue));
			}
        }

        object IInternalValueContainer.GetStoreValue()
        {
            // Returns the internal list itself, not a copy.
            return typedValues;
        }

        /// <summary>
        /// Describes one item as a leaf: it yields no children, is never an array, and takes its
        /// primitive flag and type name from the owning container's abstractValueType.
        /// </summary>
        private class InternalInfo : ContentSerializationInfo
        {
            private readonly ListReadOnlyValueContainer<TPresentValue, TStoreValue> valueContainer;
            private readonly TStoreValue content;

            public InternalInfo(long id, ContentSerializationContext creationContext, ListReadOnlyValueContainer<TPresentValue, TStoreValue> valueContainer, TStoreValue content)
                : base(id, creationContext)
            {
                this.valueContainer = valueContainer;
                this.content = content;
            }

            protected override bool IsPrimitive
            {
                get { return valueContainer.abstractValueType.IsPrimitive; }
            }

            protected override bool IsArray
            {
                get { return false; }
            }

            protected override string TypeName
            {
                // This is the runtime class name of the abstractValueType object, not the name of
                // TStoreValue.
                get { return valueContainer.abstractValueType.GetType().FullName; }
            }

            protected override string Name
            {
                get { return "--"; }
            }

            protected override Version Version
            {
                // A parameterless Version is 0.0.
                get { return new Version(); }
            }

            protected override IEnumerable<ContentSerializationInfo> GetChildInfos(ContentSerializationContext context)
            {
                yield break;
            }

            protected override object GetStoreValue()
            {
                return content;
            }
        }

        #endregion

		#region IList Members

		/// <summary>
		/// Returns false and mutators work even though the type is named read-only; only CanSet is
		/// false.
		/// </summary>
		public bool IsReadOnly
		{
			get { return false; }
		}

		public bool IsFixedSize
		{
			// The size is not fixed, since Add, Insert, Remove and Clear all change Count.
			get { return false; }
		}

		/// <summary>
		/// The getter runs store to present to object. The setter runs the reverse before replacing
		/// the slot, so with a bad index it converts first and then throws from the list.
		/// </summary>
		object IList.this[int index]
		{
			get
			{
				var storeValue = typedValues[index];
				var presentValue = store2PresentConverter.Two2One(storeValue);
				var objectValue = present2ObjectConverter.Two2One(presentValue);
				return objectValue;
			}
			set
			{
				var presentValue = present2ObjectConverter.One2Two(value);
				var storeValue = store2PresentConverter.One2Two(presentValue);
				typedValues[index] = storeValue;
			}
		}

        /// <summary>
        /// The index returned is the count before the add, which is where the new item lands.
        /// </summary>
        public int Add(object item)
        {
			var presentValue = present2ObjectConverter.One2Two(item);
			var storeValue = store2PresentConverter.One2Two(presentValue);
			var res = typedValues.Count;
            typedValues.Add(storeValue);
            return res;
        }

        public bool Contains(object item)
        {
			var presentValue = present2ObjectConverter.One2Two(item);
			var storeValue = store2PresentConverter.One2Two(presentValue);

            for (int ai = 0; ai < typedValues.Count; ai++)
            {
                var vl = typedValues[ai];
				if (object.Equals(vl, storeValue))
                    return true;
            }

            return false;
        }

        public void Clear()
        {
            typedValues.Clear();
        }

        /// <summary>
        /// Returns the first index whose stored value equals the converted item, or -1.
        /// </summary>
        public int IndexOf(object item)
        {
			var presentValue = present2ObjectConverter.One2Two(item);
			var storeValue = store2PresentConverter.One2Two(presentValue);

            for (int ai=0; ai < typedValues.Count; ai++)
            {
                var vl = typedValues[ai];
				if (object.Equals(storeValue, vl))
                    return ai;
            }

            return -1;
        }

        public void Insert(int index, object item)
        {
			var presentValue = present2ObjectConverter.One2Two(item);
			var storeValue = store2PresentConverter.One2Two(presentValue);
            // List.Insert accepts indexes 0 through Count, and an index equal to Count appends.
            typedValues.Insert(index, storeValue);
        }

        public void Remove(object item)
        {
			// Unlike the typed Remove, this overload reports nothing when no item matches.
			var presentValue = present2ObjectConverter.One2Two(item);
			var storeValue = store2PresentConverter.One2Two(presentValue);

			int index = -1;
			// As in the typed Remove, the first equal item is removed.
			for (int ai = 0; ai < typedValues.Count; ai++)
			{
				var vl = typedValues[ai];
				if (object.Equals(storeValue, vl))
				{
					index = ai;
					break;
				}
			}

			if (index != -1)
			{
				typedValues.RemoveAt(index);
			}
        }

		public void RemoveAt(int index)
		{
			typedValues.RemoveAt(index);
		}
	
		#endregion

		#region IList<TPresentValue> Members

		/// <summary>
		/// The typed indexer skips the object converter: get goes store to present, and set goes
		/// present to store.
		/// </summary>
		public TPresentValue this[int index]
		{
			get
			{
				var storeValue = typedValues[index];
				var presentValue = store2PresentConverter.Two2One(storeValue);
				return presentValue;
			}
			set
			{
				var presentValue = value;
				var storeValue = store2PresentConverter.One2Two(presentValue);
				typedValues[index] = storeValue;
			}
		}

		public int IndexOf(TPresentValue item)
		{
			var presentValue = item;
			var storeValue = store2PresentConverter.One2Two(presentValue);

			for (int ai = 0; ai < typedValues.Count; ai++)
			{
				var vl = typedValues[ai];
				if (object.Equals(storeValue, vl))
					return ai;
			}

			return -1;
		}

		public void Insert(int index, TPresentValue item)
		{
			var presentValue = item;
			var storeValue = store2PresentConverter.One2Two(presentValue);
			typedValues.Insert(index, storeValue);
		}

		#endregion

		#region IReadOnlyValueContainer

		public object ObjectValue
		{
			// The container itself is the value, so changes through it reach the stored list at
			// once.
			get { return this; }
		}

		/// <summary>
		/// Returns the same object as ObjectValue, seen as IList&lt;TPresentValue&gt;.
		/// </summary>
		public IList<TPresentValue> PropertyValue
		{
			get { return this; }
		}

		#endregion

		#region IValueContainer

		public bool CanSet
		{
			get { return false; }
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			// Conversion happens during iteration, so changing the list mid-loop makes the List
			// enumerator throw.
			foreach (var storeValue in typedValues)
			{
				var presentValue = store2PresentConverter.Two2One(storeValue);
				var objectValue = present2ObjectConverter.Two2One(presentValue);
				yield return objectValue;
			}
		}

		#endregion

		#region IEnumerable<TPresentValue> Members

		public IEnumerator<TPresentValue> GetEnumerator()
		{
			// Yields present values without the object conversion.
			foreach (var storeValue in typedValues)
			{
				var presentValue = store2PresentConverter.Two2One(storeValue);
				yield return presentValue;
			}
		}
		#endregion

	}
}
