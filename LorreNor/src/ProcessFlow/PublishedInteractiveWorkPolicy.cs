/*
 * Describes a published interactive step through three lists of NodeParameterInfo: input
 * parameters, output parameters, and parameters returned when the step's window closes. The
 * constructor creates all three lists behind private setters, so they can only be filled in place.
 * MakeCloneOverride gives the copy its own entries. No Validate override exists here, so nothing
 * in this class checks the lists for emptiness or repeated names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xaml;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Политика публикующая узел интерактивной работы в списке  публикуемых узлов подсистемы и т.с. дает возможность вызывать данный узел из вне.
	/// </summary>
	[Serializable]
	[Description(" Политика публикующая узел интерактивной работы в списке  публикуемых узлов подсистемы и т.с. дает возможность вызывать данный узел из вне.")]
	[ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing")]
	public sealed class PublishedInteractiveWorkPolicy : Policy
	{
		#region Properties

		List<NodeParameterInfo> inParameterInfos;
		List<NodeParameterInfo> outParameterInfos;
		List<NodeParameterInfo> windowCloseParameterInfos;

		/// <summary>
		/// Информация о входных параметрах.
		/// </summary>
		[Description("Информация о входных параметрах.")]
		[Editor("Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor", "Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor")]
		public List<NodeParameterInfo> InParameterInfos
		{
			get => inParameterInfos;
			private set => inParameterInfos = value;
		}

		/// <summary>
		/// Информация о выходных параметрах.
		/// </summary>
		[Description("Информация о выходных параметрах.")]
		[Editor("Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor", "Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor")]
		public List<NodeParameterInfo> OutParameterInfos
		{
			get => outParameterInfos;
			private set => outParameterInfos = value;
		}

		/// <summary>
		/// Информация о возвращаемых параметрах при закрытии окна, связанного с узлом.
		/// </summary>
		[Description("Информация о возвращаемых параметрах при закрытии окна, связанного с узлом.")]
		[Editor("Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor", "Xceed.Wpf.Toolkit.PropertyGrid.Editors.CollectionEditor")]
		public List<NodeParameterInfo> WindowCloseParameterInfos
		{
			get => windowCloseParameterInfos;
			private set => windowCloseParameterInfos = value;
		}

		#endregion

		public PublishedInteractiveWorkPolicy()
			: base(policyName: "PublishedInteractiveWorkPolicy")
		{
			// All three lists must exist after construction, because MakeCloneOverride calls
			// AddRange directly on the new instance's lists.
			InParameterInfos = new List<NodeParameterInfo>();
			OutParameterInfos = new List<NodeParameterInfo>();
			WindowCloseParameterInfos = new List<NodeParameterInfo>();
		}

		protected override Policy MakeCloneOverride()
		{
			var newPolicy = new PublishedInteractiveWorkPolicy();

			// NodeParameterInfo.MakeClone copies Name and Required into a new object, so editing a
			// parameter in the clone leaves the source policy unchanged. Each of the three lists
			// is copied independently this way.
			newPolicy.InParameterInfos.AddRange(InParameterInfos.Select(i => i.MakeClone()));
			newPolicy.OutParameterInfos.AddRange(OutParameterInfos.Select(i => i.MakeClone()));
			newPolicy.WindowCloseParameterInfos.AddRange(WindowCloseParameterInfos.Select(i => i.MakeClone()));

			return newPolicy;
		}
	}
}
