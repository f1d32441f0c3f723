using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
	/// <summary>
	/// Holds a storage's provider parameters, keyed by name ignoring case.
	/// </summary>
	[ConfigurationCollection(typeof(ParameterItemSettings))]
	public sealed class ParameterItemSettingsCollection : ConfigurationElementCollection
	{
		private static ConfigurationPropertyCollection _properties = new ConfigurationPropertyCollection();

		/// <summary>
		/// OrdinalIgnoreCase means "cachename" and "CacheName" collide as one parameter.
		/// </summary>
		public ParameterItemSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
		{
		}

		protected override ConfigurationPropertyCollection Properties
		{
			get { return _properties; }
		}

		public new ParameterItemSettings this[string name]
		{
			get{return (ParameterItemSettings) BaseGet(name);}
		}

		public ParameterItemSettings this[int index]
		{
			get { return (ParameterItemSettings) BaseGet(index); }
			set
			{
				// Removes the existing element first so the re-added key does not clash.
				if (BaseGet(index) != null) BaseRemoveAt(index);
				BaseAdd(index, value);
			}
		}

		public void Add(ParameterItemSettings settings)
		{
			BaseAdd(settings);
		}

		protected override void BaseAdd(int index, ConfigurationElement element)
		{
			// Append path: a parameter repeated with the same name replaces the earlier one
			// instead of throwing.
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
			return new ParameterItemSettings();
		}

		/// <summary>
		///     Gets the key for the specified element.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element)
		{
			return ((ParameterItemSettings) element).Key;
		}

		/// <summary>
		///     Gets the index of the specified item in the collection.
		/// </summary>
		/// <param name="settings">The item to get the index for.</param>
		public int IndexOf(ParameterItemSettings settings)
		{
			return BaseIndexOf(settings);
		}

		/// <summary>
		///     Removes the specified item from the collection.
		/// </summary>
		/// <param name="settings">The item to remove.</param>
		public void Remove(ParameterItemSettings settings)
		{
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
	}
}
