using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xaml;
using LorreNor.ProcessFlow.Serialization;

namespace LorreNor
{
	/// <summary>A model element that turns into a serialization <see cref="Element"/> and back.</summary>
	public interface ISupportsSerialization
	{
		Element GetSerializationElement();
		void ImposeFromSerializationElement(Element element);
	}
}

namespace LorreNor.ProcessFlow.Helpers
{
	/// <summary>A read-only view of a list.</summary>
	[Serializable]
	public sealed class ReadOnlyList<T> : ReadOnlyCollection<T>
	{
		public ReadOnlyList(IList<T> list) : base(list) { }
	}

	/// <summary>XAML attached property "VerInfo.From": the model version an element was saved from.</summary>
	public static class VerInfo
	{
		public static readonly AttachableMemberIdentifier FromProperty = new AttachableMemberIdentifier(typeof(VerInfo), "From");

		public static void SetFrom(object target, string value) { AttachablePropertyServices.SetProperty(target, FromProperty, value); }
		public static string GetFrom(object target)
		{
			string value;
			return AttachablePropertyServices.TryGetProperty(target, FromProperty, out value) ? value : null;
		}
	}
}

namespace LorreNor.ProcessFlow.Serialization
{
	/// <summary>The designer's visual data of a model, by key.</summary>
	[Serializable]
	public sealed class VisualDataDictionary : Dictionary<string, object>
	{
		public VisualDataDictionary() { }
		public VisualDataDictionary(IDictionary<string, object> values) : base(values) { }
		private VisualDataDictionary(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}

	/// <summary>The policies of a serialized element (of either model kind).</summary>
	[Serializable]
	public sealed class PolicyCollection : List<object>
	{
		public PolicyCollection() { }
		public PolicyCollection(IEnumerable<object> policies) : base(policies) { }
	}

	/// <summary>What the XAML reader builds in place of a type it does not know (the object is then skipped).</summary>
	public sealed class UnrecognizedTypeSubstitute { }

	/// <summary>Text form of <see cref="Version"/> for XAML.</summary>
	public sealed class VersionTypeConverter : System.ComponentModel.TypeConverter
	{
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			var s = value as string;
			return s != null ? (String.IsNullOrWhiteSpace(s) ? null : Version.Parse(s)) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			return destinationType == typeof(string) ? (value == null ? String.Empty : value.ToString()) : base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>Text form of <see cref="VersionString"/> for XAML.</summary>
	public sealed class VersionStringTypeConverter : System.ComponentModel.TypeConverter
	{
		public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
		public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }
		public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			var s = value as string;
			return s != null ? new VersionString(Version.Parse(s)) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			var v = value as VersionString;
			return destinationType == typeof(string) && v != null ? v.Value.ToString() : base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
