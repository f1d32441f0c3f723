/*
 * Holds a list of PropertyPublishingInfo entries, each mapping a message property name to an
 * operation parameter name. The list is created once and has no setter, so editors change it in
 * place. An empty list is reported as a single error. Otherwise Validate checks each entry for a
 * parameter name, a message property name, and a parameter name not used before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xaml;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика публикующая свойства сообщений в виде параметров операции при её активации.
	/// </summary>
	[Serializable]
	[Description("Политика публикующая свойства сообщений в виде параметров операции при её активации.")]
	[ProcessFlowPolicy(Filter = "type=Port")]
	public sealed class PublishPropertyPolicy : Policy
	{
		/// <summary>
		/// Because the list is readonly and created here, every instance starts with its own empty
		/// list, including the one MakeCloneOverride builds.
		/// </summary>
		readonly List<PropertyPublishingInfo> propertyPublishingList = new List<PropertyPublishingInfo>();

		public PublishPropertyPolicy()
			: base(policyName: "PublishPropertyPolicy")
		{
		}

		/// <summary>
		/// Коллекция публикуемых свойств.
		/// </summary>
		[Description("Коллекция публикуемых свойств.")]
		[Editor("Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor", "Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor")]
		public List<PropertyPublishingInfo> PropertyPublishingList
		{
			get
			{
				return propertyPublishingList;
			}
		}

		protected override Policy MakeCloneOverride()
		{
			var newPolicy = new PublishPropertyPolicy();

			// With no setter, the clone is filled through its private field.
			// PropertyPublishingInfo.MakeClone copies all four values, including Required and
			// LegalTypeName.
			newPolicy.propertyPublishingList.AddRange(propertyPublishingList.Select(i => i.MakeClone()));

			return newPolicy;
		}

		public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
		{
			base.Validate(ownerElement, exList);

			if (propertyPublishingList == null || propertyPublishingList.Count == 0)
			{
				exList.Add(new MetadataValidationException(ownerElement, "В политике [PublishPropertyPolicy], не задано ни одного публикуемого параметра. Политика должна быть удалена."));
				return;
			}

			var parameterNameSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (var propConfig in propertyPublishingList)
			{
				if (String.IsNullOrWhiteSpace(propConfig.ParameterName))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [PublishPropertyPolicy], для одной из записей не указано имя параметра в которое будет копироваться значение из контеста сообщения. Имя параметра должно быть задано."));

				if (String.IsNullOrWhiteSpace(propConfig.MessagePropertyName))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [PublishPropertyPolicy], для одной из записей не указано имя элемента контекста сообщения из которого должно быть взято значение."));

				// The comparison ignores case, so Total and TOTAL collide. Required and
				// LegalTypeName are not checked in this method.
				if (!parameterNameSet.Add(propConfig.ParameterName))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [PublishPropertyPolicy], имя параметра [{propConfig.ParameterName}] куда будет копироваться значение из контеста сообщения встречается повторно."));
			}
		}
	}
}
