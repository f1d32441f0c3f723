/*
 * Configuration section for one named set of caching rules. Its items appear directly inside the
 * section as a default collection. The section name is required and appears in every error message
 * that LoadRules raises, and GetRuntimeObject makes the section read-only before it is handed out.
 */
using System;
using System.Configuration;

namespace LorreNor.Cache.Configuration
{
   /// <summary>
   ///     CachingRuleSection configuration section.
   ///     Constraints: Name is required and a key field.
   ///     Items is required.
   /// </summary>
   public sealed class CachingRuleSection : ConfigurationSection
   {
      #region Static and constant fields

      /// <summary>
      /// A null name together with IsDefaultCollection lets the rule item elements sit directly
      /// under the section element.
      /// </summary>
      private static readonly ConfigurationProperty _propItems = new ConfigurationProperty(null, typeof(CachingMapItemSettingsCollection), null, ConfigurationPropertyOptions.IsDefaultCollection);
      /// <summary>
      /// The name must be at least one character long; LoadRules passes it to each CachingRule it
      /// builds.
      /// </summary>
      private static readonly ConfigurationProperty _propName = new ConfigurationProperty("name", typeof(String), null, null, new StringValidator(1), ConfigurationPropertyOptions.IsRequired | ConfigurationPropertyOptions.IsKey);
      private static ConfigurationPropertyCollection _properties;

      #endregion

      #region Constructors and Finalizers

      static CachingRuleSection()
      {
         _properties = new ConfigurationPropertyCollection();
         _properties.Add(_propItems);
         _properties.Add(_propName);
      }

      #endregion

      #region Instance properties

      [ConfigurationProperty("name", Options = ConfigurationPropertyOptions.IsRequired, DefaultValue = "")]
      public String Name
      {
         get { return (String) base[_propName]; }
         set { base[_propName] = value; }
      }

      [ConfigurationProperty("", Options = ConfigurationPropertyOptions.IsDefaultCollection)]
      public CachingMapItemSettingsCollection Items
      {
         get { return (CachingMapItemSettingsCollection) base[_propItems]; }
      }

      protected override ConfigurationPropertyCollection Properties
      {
         get { return _properties; }
      }

      #endregion

      #region Instance methods

      /// <summary>
      /// Locks the section so that the rules loaded from it cannot be changed through Name
      /// afterwards.
      /// </summary>
      protected override Object GetRuntimeObject()
      {
         SetReadOnly();
         return this;
      }

      #endregion
   }
}
