using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	///     CachingMapItemSettings strongly typed collection of configuration elements
	/// </summary>
	[ConfigurationCollection(typeof(CachingMapItemSettings))]
	public sealed class CachingMapItemSettingsCollection : ConfigurationElementCollection
	{
		#region Static and constant fields

		/// <summary>
		/// Empty property set: the collection carries no attributes of its own.
		/// </summary>
		private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

		#endregion

		#region Constructors and Finalizers

		/// <summary>
		/// Item names compare case-insensitively, so rule item names must be unique ignoring case.
		/// </summary>
		public CachingMapItemSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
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
		public new CachingMapItemSettings this[string name]
		{
			get { return (CachingMapItemSettings) BaseGet(name); }
		}

		/// <summary>
		///     Gets or sets the item at the specified index.
		/// </summary>
		public CachingMapItemSettings this[int index]
		{
			get { return (CachingMapItemSettings) BaseGet(index); }
			set
			{
				// The old element is removed before inserting so its key is free for the
				// replacement.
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
		public void Add(CachingMapItemSettings settings)
		{
			BaseAdd(settings);
		}

		protected override void BaseAdd(int index, ConfigurationElement element)
		{
			// Index -1 appends; a duplicate key then replaces the earlier element rather than
			// raising an error.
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
			return new CachingMapItemSettings();
		}

		/// <summary>
		///     Gets the key for the specified element.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element)
		{
			return ((CachingMapItemSettings) element).Key;
		}

		/// <summary>
		///     Gets the index of the specified item in the collection.
		/// </summary>
		/// <param name="settings">The item to get the index for.</param>
		public int IndexOf(CachingMapItemSettings settings)
		{
			return BaseIndexOf(settings);
		}

		/// <summary>
		///     Removes the specified item from the collection.
		/// </summary>
		/// <param name="settings">The item to remove.</param>
		public void Remove(CachingMapItemSettings settings)
		{
			// Only an element that belongs to this collection is removed, by its key.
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
