/*
 * Declares the configuration schema read by LogicalHostInfrastructureStrategy.LoadConfiguration: a
 * section with one optional flag and an unnamed default collection of status elements, each
 * carrying timing limits, counts and transition target names. Values are only read here; range and
 * name checks happen in the loader.
 */
using System;
using System.Configuration;
using LorreNor.Configuration;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Содержит настройки выполнения движков для состояний логического хоста.
	/// </summary>
	public class LogicalHostManagerConfigurationSection : ConfigurationSection
	{
		/// <summary>
		/// Получает или задает значение, указывающее, следует ли вызывать метод <see cref="IHostingRequestListener{TLogicalHost}.HostingRequestReceived"/> при вызове <see cref="LogicalHostManagerServiceHosting.HostLogicalHostManager"/> после того, как хостинг сервиса менеджера логических хостов был закрыт.
		/// </summary>
		[ConfigurationProperty("postShutdownHostingRequest", IsRequired = false, DefaultValue = true)]
		public Boolean PostShutdownHostingRequest
		{
			// When the postShutdownHostingRequest attribute is absent, this returns true from the
			// declared DefaultValue.
			get
			{
				return (Boolean)this["postShutdownHostingRequest"];
			}
		}

		/// <summary>
		/// The empty property name with IsDefaultCollection lets status elements sit directly
		/// inside the section instead of under a wrapper element.
		/// </summary>
		[ConfigurationProperty("", IsDefaultCollection = true)]
		public LogicalHostManagerStatusCollection Statuses 
		{ 
			get { return (LogicalHostManagerStatusCollection)this[""]; }
		}
	} 

	/// <summary>
	/// AddItemName makes each entry a "status" element in the configuration file.
	/// </summary>
	[ConfigurationCollection(typeof(LogicalHostManagerStatusElement), AddItemName="status")]
	public class LogicalHostManagerStatusCollection : ConfigurationElementCollection
	{
		/// <summary>
		/// Positional access in file order; the loader iterates the collection instead of indexing
		/// it.
		/// </summary>
		public LogicalHostManagerStatusElement this[Int32 idx]
		{
			get { return (LogicalHostManagerStatusElement)BaseGet(idx); }
		}

		protected override ConfigurationElement CreateNewElement()
		{
			return new LogicalHostManagerStatusElement();
		}

		/// <summary>
		/// Elements are keyed by Name exactly as written, so "Foo" and "foo" are separate entries
		/// here even though the loader lowercases both to the same key.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element) 
		{ 
			return ((LogicalHostManagerStatusElement)element).Name;
		}
	} 
 
	/// <summary>
	/// Every attribute is required, so System.Configuration rejects a status element that lacks any
	/// of them when the section is loaded; TimeSpan attributes are parsed from text such as
	/// "00:00:30".
	/// </summary>
	public class LogicalHostManagerStatusElement : ConfigurationElement
	{
		[ConfigurationProperty("name", IsRequired = true)]
		public String Name 
		{ 
			get { return (String) this["name"]; }
		} 

		[ConfigurationProperty("statusUpdateAttempts", IsRequired = true)]
		public Int32 StatusUpdateAttempts
		{
			get { return (Int32)this["statusUpdateAttempts"]; }
		}

		[ConfigurationProperty("statusUpdateWaitTime", IsRequired = true)]
		public TimeSpan StatusUpdateWaitTime
		{
			get { return (TimeSpan)this["statusUpdateWaitTime"]; }
		}

		[ConfigurationProperty("statusUpdateTimeout", IsRequired = true)]
		public TimeSpan StatusUpdateTimeout
		{
			get { return (TimeSpan)this["statusUpdateTimeout"]; }
		}

		[ConfigurationProperty("intervalBetweenEvents", IsRequired = true)]
		public TimeSpan TimeIntervalBetweenEvents
		{
			get { return (TimeSpan)this["intervalBetweenEvents"]; }
		}

		[ConfigurationProperty("statusTimeout", IsRequired = true)]
		public TimeSpan StatusTimeout
		{
			get { return (TimeSpan)this["statusTimeout"]; }
		}

		[ConfigurationProperty("executingTimeout", IsRequired = true)]
		public TimeSpan ExecutingTimeout
		{
			get { return (TimeSpan)this["executingTimeout"]; }
		}

		[ConfigurationProperty("executingTimeoutCount", IsRequired = true)]
		public Int32 ExecutingTimeoutCount
		{
			get { return (Int32)this["executingTimeoutCount"]; }
		}

		/// <summary>
		/// Holds a status name rather than an enum value; the loader accepts only "default" or a
		/// LogicalHostAdvancedStatus name, in any letter case.
		/// </summary>
		[ConfigurationProperty("onTimeout", IsRequired = true)]
		public String OnTimeout
		{
			get { return (String)this["onTimeout"]; }
		}

		[ConfigurationProperty("onBroken", IsRequired = true)]
		public String OnBroken
		{
			get { return (String)this["onBroken"]; }
		}

		[ConfigurationProperty("onShutdown", IsRequired = true)]
		public String OnShutdown
		{
			get { return (String)this["onShutdown"]; }
		}

		[ConfigurationProperty("onForceShutdown", IsRequired = true)]
		public String OnForceShutdown
		{
			get { return (String)this["onForceShutdown"]; }
		}
	}
}
