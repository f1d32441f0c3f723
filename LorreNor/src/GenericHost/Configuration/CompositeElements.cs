/*
 * Defines the configuration schema for providers: a section holds a list of providers, each
 * identified by its contract type and carrying its own nested list of instance settings.
 * ProvidersConfigurationSection exposes a ProviderSettingsCollection. Each ProviderSettings in it
 * exposes a ProviderOperationSettingsCollection of ProviderInstanceSettings. The two collection
 * classes follow one pattern: case-insensitive keys, append without raising an error on a repeated
 * key, and replace in place through the integer indexer. When the section is handed out it is made
 * read-only, so loaded values cannot be changed afterwards.
 */
using System;
using System.Configuration;


namespace LorreNor.GenericHost.Configuration;

[ConfigurationCollection(typeof(ProviderInstanceSettings))]
public sealed class ProviderOperationSettingsCollection : ConfigurationElementCollection
{
    /// <summary>
    /// Empty and shared by every instance, because the collection declares no XML attributes of its
    /// own, only child elements.
    /// </summary>
    private readonly static ConfigurationPropertyCollection _properties = new();

    /// <summary>
    /// OrdinalIgnoreCase makes keys case-insensitive, so two instances whose Key differs only in
    /// letter case count as the same entry.
    /// </summary>
    public ProviderOperationSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }

    public void Add(ProviderInstanceSettings settings)
    {
        BaseAdd(settings);
    }

    /// <summary>
    /// Index -1 means append, and that case goes to BaseAdd(element, false) so a repeated key is
    /// not raised as an error. Any other index inserts at that position through the base class.
    /// </summary>
    protected override void BaseAdd(int index, ConfigurationElement element)
    {
        if (index == -1)
        {
            BaseAdd(element, false);
        }
        else
        {
            base.BaseAdd(index, element);
        }
    }

    public void Clear()
    {
        BaseClear();
    }

    protected override ConfigurationElement CreateNewElement()
    {
        return new ProviderInstanceSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((ProviderInstanceSettings)element).Key;
    }

    public int IndexOf(ProviderInstanceSettings settings)
    {
        return BaseIndexOf(settings);
    }

    /// <summary>
    /// The element is removed only when BaseIndexOf reports it as present, and the removal goes by
    /// its key, not by its position.
    /// </summary>
    public void Remove(ProviderInstanceSettings settings)
    {
        if (BaseIndexOf(settings) >= 0)
        {
            BaseRemove(settings.Key);
        }
    }

    public void Remove(String name)
    {
        BaseRemove(name);
    }

    public void RemoveAt(Int32 index)
    {
        BaseRemoveAt(index);
    }


    public new ProviderInstanceSettings this[String name] => (ProviderInstanceSettings)BaseGet(name);

    public ProviderInstanceSettings this[Int32 index]
    {
        get => (ProviderInstanceSettings)BaseGet(index);
        // Replaces in place: an element already at the index is removed first, then the new one is
        // inserted at that same index through the override above, so the order of the other
        // entries is kept.
        set
        {
            if (BaseGet(index) != null)
            {
                BaseRemoveAt(index);
            }
            BaseAdd(index, value);
        }
    }



    protected override ConfigurationPropertyCollection Properties => _properties;
}




public sealed class ProvidersConfigurationSection : ConfigurationSection
{
    /// <summary>
    /// The null name together with IsDefaultCollection lets provider entries sit directly inside
    /// the section element rather than under a wrapping element.
    /// </summary>
    private static readonly ConfigurationProperty _propFactoryItemSettings;
    private static ConfigurationPropertyCollection _properties;

    static ProvidersConfigurationSection()
    {
        _propFactoryItemSettings = new ConfigurationProperty(null, typeof(ProviderSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
        _properties = new ConfigurationPropertyCollection { _propFactoryItemSettings };
    }


    /// <summary>
    /// Calls SetReadOnly before returning, so code that obtains the section from the configuration
    /// manager cannot alter it.
    /// </summary>
    protected override object GetRuntimeObject()
    {
        SetReadOnly();
        return this;
    }


    [ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ProviderSettingsCollection ProvidersSettings => (ProviderSettingsCollection)base[_propFactoryItemSettings];

    protected override ConfigurationPropertyCollection Properties => _properties;
}







public sealed class ProviderSettings : ConfigurationElement
{
    private static ConfigurationPropertyCollection _properties;
    private static readonly ConfigurationProperty _propContractType;
    private static readonly ConfigurationProperty _propInstances;

    static ProviderSettings()
    {
        // contractType is required, must be at least one character long, and serves as the key
        // that ProviderSettingsCollection compares case-insensitively through Key.
        _propContractType = new ConfigurationProperty("contractType", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
        // Nests each provider's instance entries, which follow the key and add rules of
        // ProviderOperationSettingsCollection.
        _propInstances = new ConfigurationProperty("instances", typeof(ProviderOperationSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
        _properties = new ConfigurationPropertyCollection
        {
            _propContractType,
            _propInstances
        };
    }


    internal String Key => ContractType;




    [ConfigurationProperty("contractType", Options = ConfigurationPropertyOptions.IsRequired)]
    public String ContractType
    {
        get => (String)base[_propContractType];
        set => base[_propContractType] = value;
    }

    [ConfigurationProperty("instances", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ProviderOperationSettingsCollection Operations => (ProviderOperationSettingsCollection)base[_propInstances];

}




/// <summary>
/// Follows the same add, remove and index rules as ProviderOperationSettingsCollection, applied to
/// ProviderSettings keyed by contract type.
/// </summary>
[ConfigurationCollection(typeof(ProviderSettings))]
public sealed class ProviderSettingsCollection : ConfigurationElementCollection
{
    private readonly static ConfigurationPropertyCollection _properties = new();

    public ProviderSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }

    public void Add(ProviderSettings settings)
    {
        BaseAdd(settings);
    }

    protected override void BaseAdd(int index, ConfigurationElement element)
    {
        if (index == -1)
        {
            BaseAdd(element, false);
        }
        else
        {
            base.BaseAdd(index, element);
        }
    }

    public void Clear()
    {
        BaseClear();
    }

    protected override ConfigurationElement CreateNewElement()
    {
        return new ProviderSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((ProviderSettings)element).Key;
    }

    public int IndexOf(ProviderSettings settings)
    {
        return BaseIndexOf(settings);
    }

    public void Remove(ProviderSettings settings)
    {
        if (BaseIndexOf(settings) >= 0)
        {
            BaseRemove(settings.Key);
        }
    }

    public void Remove(String name)
    {
        BaseRemove(name);
    }

    public void RemoveAt(Int32 index)
    {
        BaseRemoveAt(index);
    }


    public new ProviderSettings this[String name] => (ProviderSettings)BaseGet(name);

    public ProviderSettings this[Int32 index]
    {
        get => (ProviderSettings)BaseGet(index);
        set
        {
            if (BaseGet(index) != null)
            {
                BaseRemoveAt(index);
            }
            BaseAdd(index, value);
        }
    }



    protected override ConfigurationPropertyCollection Properties => _properties;
}
