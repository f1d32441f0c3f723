/*
 * Reads strategy configuration: named chains, each an ordered list of strategies, plus named
 * events that point at a chain by name and carry a direction. Internal conversion methods turn
 * these elements into runtime settings objects. StrategyGroupItemSettings.GetChains calls
 * ChainItemSettings.GetChainSettings, which calls StrategyItemSettings.GetSettings for each
 * strategy. GetEvents calls EventItemSettings.GetSettings for each event. Each collection keys its
 * items case-insensitively by name and appends without raising an error on a repeated key.
 * StrategyItemSettings keeps attributes and child elements it does not declare as extra settings
 * rather than letting them fail the load.
 */
using System;
using System.Configuration;
using LorreNor.Shared;
using System.Xml;
using System.Collections.Generic;


namespace LorreNor.GenericHost.Configuration;



public sealed class ChainItemSettings : ConfigurationElement
{
    private static readonly ConfigurationProperty PropName;
    private static readonly ConfigurationProperty PropStrategies;

    static ChainItemSettings()
    {
        // The chain name is required and non-empty, and it is the chain's key in
        // ChainSettingsCollection.
        PropName = new ConfigurationProperty(
            "name",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);

        // The chain's strategies collection, read as a default collection.
        PropStrategies = new ConfigurationProperty(
            "strategies",
            typeof (StrategySettingsCollection),
            null,
            ConfigurationPropertyOptions.IsDefaultCollection);
    }

    [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
    public string Name
    {
		get => (string)this[PropName];
		set => this[PropName] = value;
	}

    [ConfigurationProperty("strategies", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public StrategySettingsCollection Strategies
    {
		get => (StrategySettingsCollection)this[PropStrategies];
	}

    internal string Key => Name;


    /// <summary>
    /// Builds one StrategySettings per strategy in collection order, so index j of the result
    /// matches Strategies[j]. Each strategy and the chain itself receive ElementInformation.Source,
    /// the configuration file this chain came from. A chain with no strategies yields an empty
    /// array.
    /// </summary>
    internal StrategyChainSettings GetChainSettings()
    {
        var strategiesCount = Strategies.Count;
        var result = new StrategySettings[strategiesCount];
        for (int j = 0; j < Strategies.Count; ++j)
        {
            StrategyItemSettings settings = Strategies[j];
            result[j] = settings.GetSettings(ElementInformation.Source);
        }
        return new StrategyChainSettings(ElementInformation.Source, Name, result);
    }
}



[ConfigurationCollection(typeof (ChainItemSettings))]
public sealed class ChainSettingsCollection : ConfigurationElementCollection
{
    /// <summary>
    /// Empty shared property set, because the collection declares no attributes of its own.
    /// </summary>
    private static readonly ConfigurationPropertyCollection InternalProperties = new();

    /// <summary>
    /// OrdinalIgnoreCase makes chain names case-insensitive keys.
    /// </summary>
    public ChainSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }


    public new ChainItemSettings this[string name] => (ChainItemSettings)BaseGet(name);

    public ChainItemSettings this[int index]
    {
		get => (ChainItemSettings)BaseGet(index);
		// Removes any element at the index, then inserts the new one there, so the position is
		// kept.
		set
        {
            if (BaseGet(index) != null)
            {
                BaseRemoveAt(index);
            }
            BaseAdd(index, value);
        }
    }


    public void Add(ChainItemSettings settings)
    {
        BaseAdd(settings);
    }

    public void Clear()
    {
        BaseClear();
    }

    public int IndexOf(ChainItemSettings settings)
    {
        return BaseIndexOf(settings);
    }

    /// <summary>
    /// Acts only when BaseIndexOf finds the element, then removes it by name.
    /// </summary>
    public void Remove(ChainItemSettings settings)
    {
        if (BaseIndexOf(settings) >= 0)
        {
            BaseRemove(settings.Key);
        }
    }

    public void Remove(string name)
    {
        BaseRemove(name);
    }

    public void RemoveAt(int index)
    {
        BaseRemoveAt(index);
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

    protected override ConfigurationElement CreateNewElement()
    {
        return new ChainItemSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((ChainItemSettings) element).Key;
    }

    protected override ConfigurationPropertyCollection Properties => InternalProperties;
}



public sealed class EventItemSettings : ConfigurationElement
{
    private static readonly ConfigurationProperty PropName;
    private static readonly ConfigurationProperty PropDirection;
    private static readonly ConfigurationProperty PropChainName;

    static EventItemSettings()
    {
        PropName = new ConfigurationProperty(
            "name",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);

        // direction is stored as text and only parsed when Direction is read.
        PropDirection = new ConfigurationProperty(
            "direction",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired);
        
        // chainName refers to a chain by name, and nothing in this class checks that such a chain
        // exists.
        PropChainName = new ConfigurationProperty(
            "chainName",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired);
    }

    [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
    public string Name
    {
		get => (string)this[PropName];
		set => this[PropName] = value;
	}

	[ConfigurationProperty("chainName", Options = ConfigurationPropertyOptions.IsRequired)]
    public string ChainName
    {
		get => (string)this[PropChainName];
		set => this[PropChainName] = value;
	}

	[ConfigurationProperty("direction", Options = ConfigurationPropertyOptions.IsRequired)]
    public string DirectionName
    {
		get => (string)this[PropDirection];
		set => this[PropDirection] = value;
	}

	/// <summary>
	/// Parsed on every read with Enum.Parse, which is case-sensitive and throws ArgumentException
	/// when the text names no ApplyDirection member. A bad direction therefore passes loading and
	/// fails here.
	/// </summary>
	public ApplyDirection Direction => (ApplyDirection)Enum.Parse(typeof (ApplyDirection), DirectionName);

    internal string Key => Name;


    /// <summary>
    /// Reads Direction, so an unparseable direction makes this call throw.
    /// </summary>
    internal StrategyEventSettings GetSettings()
    {
        return new StrategyEventSettings(Name, ChainName, Direction);
    }
}


[ConfigurationCollection(typeof (EventItemSettings))]
public sealed class EventSettingsCollection : ConfigurationElementCollection
{
    private static readonly ConfigurationPropertyCollection _properties = new();

    /// <summary>
    /// Event names are case-insensitive keys.
    /// </summary>
    public EventSettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }


    public void Add(EventItemSettings settings)
    {
        BaseAdd(settings);
    }

    /// <summary>
    /// Index -1 appends without raising an error on a repeated name. Other indexes insert at that
    /// position.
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
        return new EventItemSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((EventItemSettings) element).Key;
    }

    public int IndexOf(EventItemSettings settings)
    {
        return BaseIndexOf(settings);
    }

    /// <summary>
    /// Removes by name, and only when BaseIndexOf finds the element.
    /// </summary>
    public void Remove(EventItemSettings settings)
    {
        if (BaseIndexOf(settings) >= 0)
        {
            BaseRemove(settings.Key);
        }
    }

    public void Remove(string name)
    {
        BaseRemove(name);
    }

    public void RemoveAt(int index)
    {
        BaseRemoveAt(index);
    }


    public new EventItemSettings this[string name] => (EventItemSettings) BaseGet(name);

    public EventItemSettings this[int index]
    {
		get => (EventItemSettings)BaseGet(index);
		// Replaces the element at the index while keeping its position.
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
/// <summary>
/// Exposes a chains collection and an events collection, and events refer to chains by name.
/// </summary>
public sealed class StrategyConfigurationSection : ConfigurationSection
{
    private static readonly ConfigurationProperty PropChains;
    private static readonly ConfigurationProperty PropEvents;

    static StrategyConfigurationSection()
    {
        PropChains = new ConfigurationProperty(
            "chains",
            typeof (ChainSettingsCollection),
            null,
            ConfigurationPropertyOptions.IsDefaultCollection);

        PropEvents = new ConfigurationProperty(
            "events",
            typeof (EventSettingsCollection),
            null,
            ConfigurationPropertyOptions.IsDefaultCollection);
    }

    [ConfigurationProperty("chains", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ChainSettingsCollection Chains
    {
		get => (ChainSettingsCollection)this[PropChains];
	}

    [ConfigurationProperty("events", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public EventSettingsCollection Events
    {
		get => (EventSettingsCollection)this[PropEvents];
	}
}

/// <summary>
/// Has the same chains and events shape as the section, and adds methods that convert both into
/// runtime settings arrays.
/// </summary>
public sealed class StrategyGroupItemSettings : ConfigurationElement
{
    private static readonly ConfigurationProperty PropChains;
    private static readonly ConfigurationProperty PropEvents;

    static StrategyGroupItemSettings()
    {

        PropChains = new ConfigurationProperty(
            "chains",
            typeof (ChainSettingsCollection),
            null,
            ConfigurationPropertyOptions.IsDefaultCollection);

        PropEvents = new ConfigurationProperty(
            "events",
            typeof (EventSettingsCollection),
            null,
            ConfigurationPropertyOptions.IsDefaultCollection);
    }

    [ConfigurationProperty("chains", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public ChainSettingsCollection Chains
    {
		get => (ChainSettingsCollection)this[PropChains];
	}

    [ConfigurationProperty("events", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
    public EventSettingsCollection Events
    {
		get => (EventSettingsCollection)this[PropEvents];
	}

    /// <summary>
    /// Converts chains in collection order, so two configured chains give a two-item array. Each
    /// item carries its own converted strategies.
    /// </summary>
    internal StrategyChainSettings[] GetChains()
    {
        var chainHost = Chains;
        var settings = new StrategyChainSettings[chainHost.Count];

        for (int j = 0; j < chainHost.Count; ++j)
        {
            ChainItemSettings chainElement = chainHost[j];
            settings[j] = chainElement.GetChainSettings();
        }

        return settings;
    }

    /// <summary>
    /// Converts events in collection order. One event whose direction fails to parse makes the
    /// whole call throw.
    /// </summary>
    internal StrategyEventSettings[] GetEvents()
    {
        var eventsHost = Events;
        var result = new StrategyEventSettings[eventsHost.Count];

        for (int j = 0; j < eventsHost.Count; ++j)
        {
            EventItemSettings settings = eventsHost[j];
            result[j] = settings.GetSettings();
        }

        return result;
    }
}


public sealed class StrategyItemSettings : ConfigurationElement
{
    private static readonly ConfigurationProperty PropName;
    private static readonly ConfigurationProperty PropInstanseType;
    private static readonly ConfigurationProperty PropNotFoundAction;

    /// <summary>
    /// These two dictionaries collect, during deserialization, the attributes and child elements
    /// this class does not declare. They are keyed by name with the default case-sensitive
    /// comparer.
    /// </summary>
    private readonly Dictionary<string, string> advancedAttributes = new();
    private readonly Dictionary<string, string> advancedElements = new();

    static StrategyItemSettings()
    {
        PropName = new ConfigurationProperty(
            "name",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
        PropInstanseType = new ConfigurationProperty(
            "instanceType",
            typeof (string),
            null,
            null,
            new StringValidator(1),
            ConfigurationPropertyOptions.IsRequired);
        
        // notFoundAction is optional and defaults to "Error". StringValidator(0) permits an empty
        // value.
        PropNotFoundAction = new ConfigurationProperty(
            "notFoundAction",
            typeof (string),
            "Error",
            null,
            new StringValidator(0),
            ConfigurationPropertyOptions.None);
    }

    [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey, DefaultValue = "")]
    public string Name
    {
		get => (string)this[PropName];
		set => this[PropName] = value;
	}

    [ConfigurationProperty("instanceType")]
    public string InstanceType
    {
		get => (string)this[PropInstanseType];
		set => this[PropInstanseType] = value;
	}

    [ConfigurationProperty("notFoundAction", DefaultValue = "Error", IsRequired = false)]
    public string NotFoundAction
    {
		get => (string)this[PropNotFoundAction];
		set => this[PropNotFoundAction] = value;
	}

    /// <summary>
    /// Uses an ordinal, case-sensitive comparison: the default "Error" gives true, while "error",
    /// "Ignore" or an empty value give false.
    /// </summary>
    public bool ErrorIfNotFound => "Error".Equals(NotFoundAction);

    /// <summary>
    /// True as soon as either dictionary holds one entry.
    /// </summary>
    public bool HasAdvancedSettings => advancedAttributes.Count > 0 || advancedElements.Count > 0;

    public Dictionary<string, string> AdvancedAttributes => advancedAttributes;

    public Dictionary<string, string> AdvancedElements => advancedElements;

    internal string Key => Name;


    /// <summary>
    /// Returning true marks the attribute as handled, so an undeclared attribute is kept here
    /// instead of failing the load.
    /// </summary>
    protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
    {
        advancedAttributes.Add(name, value);

        return true;
    }

    /// <summary>
    /// ReadOuterXml stores the element's full markup and advances the reader past it.
    /// Dictionary.Add throws ArgumentException if two undeclared child elements share a name.
    /// </summary>
    protected override bool OnDeserializeUnrecognizedElement(string elementName, XmlReader reader)
    {
        advancedElements.Add(elementName, reader.ReadOuterXml());

        return true;
    }


    /// <summary>
    /// configSource comes from the owning chain's GetChainSettings. The call passes this instance's
    /// two dictionaries along with the declared values.
    /// </summary>
    internal StrategySettings GetSettings(string configSource)
    {
        return new StrategySettings(configSource, Name, InstanceType, NotFoundAction, advancedAttributes, advancedElements);
    }
}


[ConfigurationCollection(typeof (StrategyItemSettings))]
public sealed class StrategySettingsCollection : ConfigurationElementCollection
{
    private static readonly ConfigurationPropertyCollection InternalProperties = new();

    /// <summary>
    /// Strategy names are case-insensitive keys within a chain.
    /// </summary>
    public StrategySettingsCollection() : base(StringComparer.OrdinalIgnoreCase)
    {
    }


    public new StrategyItemSettings this[string name] => (StrategyItemSettings)BaseGet(name);

    public StrategyItemSettings this[int index]
    {
		get => (StrategyItemSettings)BaseGet(index);
		// Removes any element at the index and inserts the new one at the same position.
		set
        {
            if (BaseGet(index) != null)
            {
                BaseRemoveAt(index);
            }
            BaseAdd(index, value);
        }
    }

    protected override ConfigurationPropertyCollection Properties => InternalProperties;

    public void Add(StrategyItemSettings settings)
    {
        BaseAdd(settings);
    }

    public void Clear()
    {
        BaseClear();
    }

    public int IndexOf(StrategyItemSettings settings)
    {
        return BaseIndexOf(settings);
    }

    /// <summary>
    /// Acts only when BaseIndexOf finds the element, then removes it by name.
    /// </summary>
    public void Remove(StrategyItemSettings settings)
    {
        if (BaseIndexOf(settings) >= 0)
        {
            BaseRemove(settings.Key);
        }
    }

    public void Remove(string name)
    {
        BaseRemove(name);
    }

    public void RemoveAt(int index)
    {
        BaseRemoveAt(index);
    }

    /// <summary>
    /// Index -1 appends without raising an error on a repeated name. Other indexes insert at that
    /// position.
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

    protected override ConfigurationElement CreateNewElement()
    {
        return new StrategyItemSettings();
    }

    protected override object GetElementKey(ConfigurationElement element)
    {
        return ((StrategyItemSettings) element).Key;
    }
}
