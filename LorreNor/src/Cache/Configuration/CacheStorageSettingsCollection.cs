using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	///     CacheStorageSettings strongly typed collection of configuration elements
	/// </summary>
	[ConfigurationCollection(typeof(CacheStorageSettings))]
	public sealed class CacheStorageSettingsCollection : ConfigurationElementCollection
	{
		#region Static and constant fields

		/// <summary>
		/// Empty property set: the collection exposes only its elements, no attributes of its own.
		/// </summary>
		private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

		#endregion

		#region Constructors and Finalizers

		/// <summary>
		/// Keys compare with OrdinalIgnoreCase, so "Main" and "main" name the same storage.
		/// </summary>
		public CacheStorageSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		#endregion

		#region Instance properties

		protected override ConfigurationPropertyCollection Properties
		{
			get { return _properties; }
		}

		/// <summary>
		///     Gets the item with the specified name.
		/// </summary>
		public new CacheStorageSettings this[string name]
		{
			get { return (CacheStorageSettings) BaseGet(name); }
		}

		/// <summary>
		///     Gets or sets the item at the specified index.
		/// </summary>
		public CacheStorageSettings this[int index]
		{
			get { return (CacheStorageSettings) BaseGet(index); }
			set
			{
				// Replacing by index removes the old element first so the key does not clash on
				// re-add.
				if (BaseGet(index) != null) BaseRemoveAt(index);
				BaseAdd(index, value);
			}
		}

		#endregion

		#region Instance methods

		/// <summary>
		///     Adds the specified item to the end of the collection.
		/// </summary>
		/// <param name="settings">The item to add.</param>
		public void Add(CacheStorageSettings settings)
		{
			BaseAdd(settings);
		}

		protected override void BaseAdd(int index, ConfigurationElement element)
		{
			// Index -1 means append; adding with throwIfExists false lets a later element with the
			// same key replace an earlier one instead of throwing.
			if (index == -1)
			{
				// Fix for AddElementName error
				base.BaseAdd(element, false);
			}
			else
			{
				base.BaseAdd(index, element);
			}
		}

		/// <summary>
		///     Clears the collection.
		/// </summary>
		public void Clear()
		{
			BaseClear();
		}

		/// <summary>
		///     Creates a new element.
		/// </summary>
		protected override ConfigurationElement CreateNewElement()
		{
			return new CacheStorageSettings();
		}

		/// <summary>
		///     Gets the key for the specified element.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element)
		{
			return ((CacheStorageSettings) element).Key;
		}

		/// <summary>
		///     Gets the index of the specified item in the collection.
		/// </summary>
		/// <param name="settings">The item to get the index for.</param>
		public int IndexOf(CacheStorageSettings settings)
		{
			return BaseIndexOf(settings);
		}

		/// <summary>
		///     Removes the specified item from the collection.
		/// </summary>
		/// <param name="settings">The item to remove.</param>
		public void Remove(CacheStorageSettings settings)
		{
			// Removal goes by key, so only the element found in this collection is removed.
			if (BaseIndexOf(settings) >= 0)
				BaseRemove(settings.Key);
		}

		/// <summary>
		///     Removes the item with the specified name.
		/// </summary>
		public void Remove(string name)
		{
			BaseRemove(name);
		}

		/// <summary>
		///     Removes the item at the specified index.
		/// </summary>
		public void RemoveAt(int index)
		{
			BaseRemoveAt(index);
		}

		#endregion
	}
}
