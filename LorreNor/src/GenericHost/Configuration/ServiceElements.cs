/*
 * Defines the configuration schema for a list of services, each keyed by a name and carrying an
 * instance type name, a register-as type name and an on-demand flag. ServicesConfigurationSection
 * exposes the list as its default collection, so entries appear directly inside the section
 * element. ServicesSettingsCollection keys them case-insensitively by name. Type names stay plain
 * strings here, and the section is made read-only when handed out.
 */
using System;
using System.Configuration;


namespace LorreNor.GenericHost.Configuration;


public sealed class ServiceItemSettings : ConfigurationElement
{
    private static ConfigurationPropertyCollection _properties;
    private static readonly ConfigurationProperty _propName;
    private static readonly ConfigurationProperty _propServiceRegiasterAs;
    private static readonly ConfigurationProperty _propServiceInstanseType;
    private static readonly ConfigurationProperty _propAddOnDemand;
    static ServiceItemSettings()
    {
        // name is required, must be non-empty, and is the key. Key returns it to
        // ServicesSettingsCollection.
        _propName = new ConfigurationProperty("name", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
        // instanceType and registerAs are both required non-empty strings, and nothing in this
        // class turns them into types.
        _propServiceInstanseType = new ConfigurationProperty("instanceType", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
        _propServiceRegiasterAs = new ConfigurationProperty("registerAs", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired);
        // addOnDemand is optional and reads as false when the attribute is absent.
        _propAddOnDemand = new ConfigurationProperty("addOnDemand", typeof(Boolean), false, null, null, ConfigurationPropertyOptions.None);
        _properties = new ConfigurationPropertyCollection
        {
            _propName,
            _propServiceInstanseType,
            _propServiceRegiasterAs,
            _propAddOnDemand
        };
    }

    internal String Key => Name;

    [ConfigurationProperty("instanceType", Options = ConfigurationPropertyOptions.IsRequired)]
    public String InstanceTypeName
    {
        get => (String)base[_propServiceInstanseType];
        set => base[_propServiceInstanseType] = value;
    }

    [ConfigurationProperty("registerAs", Options = ConfigurationPropertyOptions.IsRequired)]
    public String RegisterAsTypeName
    {
        get => (String)base[_propServiceRegiasterAs];
        set => base[_propServiceRegiasterAs] = value;
    }

    [ConfigurationProperty("addOnDemand", Options = ConfigurationPropertyOptions.None)]
    public Boolean AddOnDemand
    {
        get => (Boolean)base[_propAddOnDemand];
        set => base[_propAddOnDemand] = value;
    }

    [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
    public String Name
    {
        get => (String)base[_propName];
        set => base[_propName] = value;
    }
}












public sealed class ServicesConfigurationSection : ConfigurationSection
{
    private static readonly ConfigurationProperty _propFactoryItemSettings;
    private static ConfigurationPropertyCollection _properties;
    static ServicesConfigurationSection()
    {
        // The null name with IsDefaultCollection places service entries directly inside the
        // section element.
        _propFactoryItemSettings = new ConfigurationProperty(null, typeof(ServicesSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
        _properties = new ConfigurationPropertyCollection { _propFactoryItemSettings };
    }


    /// <summary>
    /// Marks the section read-only before returning it, so values loaded from the file cannot be
    /// changed by callers.
    /// </summary>
    protected override object GetRuntimeObject()
    {
        SetReadOnly();
        return this;
    }


    [ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ServicesSettingsCollection ServicesSettings => (ServicesSettingsCollection)base[_propFactoryItemSettings];

    protected override ConfigurationPropertyCollection Properties => _properties;
}





[ConfigurationCollection(typeof(ServiceItemSettings))]
public sealed class ServicesSettingsCollection : ConfigurationElementCollection
{
    /// <summary>
    /// Empty shared property set, because the collection itself has no attributes.
    /// </summary>
    private static ConfigurationPropertyCollection _properties = new();


    /// <summary>
    /// Keys are compared with OrdinalIgnoreCase, so entries named "Cache" and "cache" collide.
    /// </summary>
    public ServicesSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }

    public void Add(ServiceItemSettings settings)
    {
        BaseAdd(settings);
    }

    /// <summary>
    /// Index -1 appends through BaseAdd(element, false), so a repeated name is not raised as an
    /// error. Other indexes insert at that position.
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
        return new ServiceItemSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((ServiceItemSettings)element).Key;
    }

    public int IndexOf(ServiceItemSettings settings)
    {
        return BaseIndexOf(settings);
    }

    /// <summary>
    /// Removes by name, and only when BaseIndexOf reports the element as present.
    /// </summary>
    public void Remove(ServiceItemSettings settings)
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


    public new ServiceItemSettings this[String name] => (ServiceItemSettings)BaseGet(name);

    public ServiceItemSettings this[Int32 index]
    {
        get => (ServiceItemSettings)BaseGet(index);
        // Replaces in place: the element at the index is removed first and the new one is inserted
        // at the same index, keeping the order of the rest.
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
