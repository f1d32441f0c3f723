/*
 * Holds an editable list of CustomAttributeInfo entries, deep-copies it on clone and checks it in
 * Validate. The constructor supplies a non-null empty list, and MakeCloneOverride copies the list
 * entry by entry. Validate appends problems to the caller's list instead of throwing, so one call
 * can report several errors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xaml;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика, определяющая перечень дополнительных атрибутов, отображаемых в списке операций.
	/// </summary>
	[Serializable]
	[Description("Политика, определяющая перечень дополнительных атрибутов, отображаемых в списке операций.")]
	[ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing&ServicingType=ManualServicing")]
	public sealed class CustomAttributePolicy : Policy
	{
		#region Properties

		List<CustomAttributeInfo> customAttributeList;

		/// <summary>
		/// Перечень дополнительных атрибутов, отображаемых в списке операций.
		/// </summary>
		[Description("Перечень дополнительных атрибутов, отображаемых в списке операций.")]
		[Editor("Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor", "Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor")]
		public List<CustomAttributeInfo> CustomAttributeList
		{
			get => customAttributeList;
			private set => customAttributeList = value;
		}

		#endregion

		public CustomAttributePolicy()
			: base(policyName: "CustomAttributePolicy")
		{
			// MakeCloneOverride calls AddRange on a fresh instance's list, so the list must
			// already exist after construction.
			CustomAttributeList = new List<CustomAttributeInfo>();
		}

		protected override Policy MakeCloneOverride()
		{
			var newPolicy = new CustomAttributePolicy();

			// Each entry is copied through CustomAttributeInfo.MakeClone, so editing the clone's
			// entries leaves the source policy's entries unchanged.
			newPolicy.CustomAttributeList.AddRange(CustomAttributeList.Select(a => a.MakeClone()));

			return newPolicy;
		}

		public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
		{
			base.Validate(ownerElement, exList);

			if (CustomAttributeList == null || CustomAttributeList.Count == 0)
			{
				exList.Add(new MetadataValidationException(ownerElement, "В политике [CustomAttributePolicy], не задано ни одного дополнительного атрибута. Политика должна быть удалена."));
				// An empty list returns early, so the message asking to remove the policy is the
				// only one added.
				return;
			}

			// Names are compared ordinally and ignore case, so Amount and AMOUNT collide. Every
			// entry goes through Add, even one already reported as blank, and each later matching
			// name gets its own duplicate message.
			var parameterNameSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (var customAttributeInfo in CustomAttributeList)
			{
				if (String.IsNullOrWhiteSpace(customAttributeInfo.ParameterName))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [CustomAttributePolicy], для одной из записей не указано имя параметра в которое будет копироваться значение из контеста сообщения. Имя параметра должно быть задано."));

				if (String.IsNullOrWhiteSpace(customAttributeInfo.AttributeHeader))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [CustomAttributePolicy], для одной из записей не указано краткое дружественное имя атрибута."));

				if (!parameterNameSet.Add(customAttributeInfo.ParameterName))
					exList.Add(new MetadataValidationException(ownerElement, $"В политике [CustomAttributePolicy], имя параметра [{customAttributeInfo.ParameterName}] встречается повторно."));
			}
		}

	}
}
