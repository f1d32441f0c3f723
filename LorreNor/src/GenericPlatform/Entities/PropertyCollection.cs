/*
 * Keeps properties keyed by name and turns them into, or restores them from, a serializable
 * snapshot. A snapshot passed to the constructor is held by name and applied to each property as
 * Add registers it, so it must be supplied before the properties are added. MergeProperties
 * instead applies a snapshot to properties that are already present and fails on any unknown name.
 * Only properties that produce a snapshot are written, so data unit properties never persist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Gives name listing, lookup and enumeration. Subclasses supply the storage and the snapshot
    /// creation.
    /// </summary>
    abstract class PropertyCollection : IEnumerable<Property>
    {
        protected abstract ICollection<string> GetPropertyNamesInternal();
        protected abstract bool TryGetPropertyInternal(string name, out Property property);
        internal abstract ISerializedProperties CreateSerializedProperties();

        /// <summary>
        /// Returns the dictionary's live key collection, so properties added later appear in it.
        /// </summary>
        public ICollection<string> Names
        {
            get
            {
                return GetPropertyNamesInternal();
            }
            
        }

        public bool TryGetProperty(string name, out Property property)
        {
            return TryGetPropertyInternal(name, out property);
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region IEnumerable<Property> Members

        public abstract IEnumerator<Property> GetEnumerator();

        #endregion

        /// <summary>
        /// Snapshot of a collection: its runtime type, a version number and the per-property
        /// entries.
        /// </summary>
        [Serializable]
        internal class SerializedProperties : ISerializedProperties
        {
            private readonly int version;
            private readonly Type propertyCollectionType;
            private readonly ISerializedProperty[] properties;

            public SerializedProperties(object propertyCollection, Property[] allProps)
            {
                // The version is always 1 for snapshots built here.
                version = 1;
                propertyCollectionType = propertyCollection.GetType();
                int allPropsLength = allProps.Length;
                var serializedProperties = new List<ISerializedProperty>(allPropsLength);

                for (int ai = 0; ai < allPropsLength; ai++)
                {
                    Property property = allProps[ai];
                    // Properties that return null, such as data unit properties, are skipped. With
                    // 3 properties of which 1 is a data unit, Properties holds 2 entries.
                    Property.SerializedProperty serializedProperty = property.GetSerializedProperty();

                    if (serializedProperty != null)
                        serializedProperties.Add(serializedProperty);
                }

                properties = serializedProperties.ToArray();
            }

            #region ISerializedProperties Members

            public Type PropertyCollectionType
            {
                get { return propertyCollectionType; }
            }

            public int Version
            {
                get { return version; }
            }

            public ISerializedProperty[] Properties
            {
                get { return properties; }
            }

            #endregion
        }
    }

    /// <summary>
    /// Предоставляет коллекцию свойств.
    /// </summary>
    /// <remarks>
    /// Тип параметра TMetadata, указанного при прототипировании, определяет тип свойств,
    /// которые может содержать данная коллекция. Например, если TMetadata=ParameterMetadata, то
    /// PropertyCollection будет содержать только параметры (свойства типа Parameter), и не будет
    /// содержать свойств типа DataUnit.
    /// </remarks>
    class PropertyCollection<TMetadata> : PropertyCollection where TMetadata: PropertyMetadata
    {
        /// <summary>
        /// Holds pending snapshot entries by name for Add to apply. Entries remain after use.
        /// </summary>
        private readonly Dictionary<string, ISerializedProperty> serializedProperties;
        private readonly Dictionary<string, Property> properties;

        /// <summary>
        /// A starting capacity of 2 suits the small collections this default targets.
        /// </summary>
        public PropertyCollection()
            : this(2)
        {
        }

        protected PropertyCollection(int capacity)
        {
            serializedProperties = new Dictionary<string, ISerializedProperty>();
            properties = new Dictionary<string, Property>(capacity);
        }

        internal PropertyCollection(int capacity, ISerializedProperties serializedProperties)
            : this(capacity)
        {
            if (serializedProperties == null)
                throw new ArgumentNullException("serializedProperties");

            foreach (var propertyItem in serializedProperties.Properties)
            {
                // Two snapshot entries with the same name throw ArgumentException from
                // Dictionary.Add.
                this.serializedProperties.Add(propertyItem.PropertyName, propertyItem);
            }
        }

        #region IEnumerable<Property> Members

        public override IEnumerator<Property> GetEnumerator()
        {
            return properties.Values.GetEnumerator();
        }

        #endregion

        protected override ICollection<string> GetPropertyNamesInternal()
        {
            return properties.Keys;
        }

        protected override bool TryGetPropertyInternal(string name, out Property property)
        {
            return properties.TryGetValue(name, out property);
        }

        internal void Add(Property<TMetadata> property)
        {
            ISerializedProperty serializedProperty;
            // A matching snapshot entry restores the value before the property is registered. A
            // mismatched entry type throws here.
            if (serializedProperties.TryGetValue(property.Name, out serializedProperty))
            {
                property.SetSerializedProperty(serializedProperty);
            }

            // A second property with the same name throws ArgumentException. By then its snapshot
            // value has already been applied to it.
            properties.Add(property.Name, property);
        }

        internal override ISerializedProperties CreateSerializedProperties()
        {
            // Snapshot order follows the dictionary's enumeration order and is not sorted by name.
            Property[] allProps = properties.Values.ToArray();
            return new SerializedProperties(this, allProps);
        }
    }

    class ContentPropertyCollection : PropertyCollection<PropertyMetadata>
    {
        public ContentPropertyCollection(int capacity)
            : base(capacity)
        {
        }

        public ContentPropertyCollection(int capacity, ISerializedProperties serializedProperties)
            : base(capacity, serializedProperties)
        {
        }

        /// <summary>
        /// Entries are applied one at a time, so an unknown name throws InvalidOperationException
        /// after the earlier entries have already been applied.
        /// </summary>
        public void MergeProperties(ISerializedProperties serializedProperties)
        {
            if (serializedProperties == null)
                throw new ArgumentNullException("serializedProperties");

            foreach (var serializedProperty in serializedProperties.Properties)
            {
                Property property;
                if (!TryGetProperty(serializedProperty.PropertyName, out property))
                    throw new InvalidOperationException("Property not found");
                property.SetSerializedProperty(serializedProperty);
            }
        }
    }
}
