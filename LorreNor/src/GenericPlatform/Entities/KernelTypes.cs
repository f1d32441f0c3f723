/*
 * Defines the published value model: typed wrappers around strings, numbers, identifiers and
 * dates; contents made of named properties; and the data unit descriptors such properties call.
 * Every published value derives from AbstractPublishingType, which looks up its metadata once
 * through TypeMetadata.GetFor. GetFor prefers what ValueTypes registered and otherwise reads the
 * PublishedType attribute. Value wrappers convert to and from text with the invariant culture. A
 * Content's constructor registers its properties into a collection. That collection is seeded from
 * saved values only when SetSerializedContent was called on the instance before the constructor
 * ran. DataUnitProviderMetadata.Refresh asks its resolver for a provider context and keeps
 * whatever it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Entities
{
	/// <summary>Published name, version and display name of a value or content type (read from its PublishedType attribute).</summary>
	[Serializable]
	public sealed class TypeMetadata
	{
		/// <summary>
		/// Null name or display name fall back, so Name and DisplayName are never null; Version may
		/// stay null.
		/// </summary>
		public TypeMetadata(Type type, string name, string version, string displayName)
		{
			Type = type ?? throw new ArgumentNullException("type");
			// DisplayName falls back to the already resolved Name, so an unmarked Int32Type gets
			// Name and DisplayName "Int32Type" and a null Version.
			Name = name ?? type.Name; Version = version; DisplayName = displayName ?? Name;
		}
		public Type Type { get; private set; }
		public string Name { get; private set; }
		public string Version { get; private set; }
		public string DisplayName { get; private set; }

		/// <summary>Metadata the catalog registered (ValueTypes), else from the type's PublishedType attribute: (name, version) plus DisplayName; the type name when unmarked.</summary>
		public static TypeMetadata GetFor(Type type)
		{
			// A registered entry wins over the attribute, even when both exist.
			if (ValueTypes.TryGetMetadata(type, out var registered)) return registered;
			// Matches the attribute by its simple type name without instantiating it, so an
			// attribute of that name from any assembly is read.
			var data = CustomAttributeData.GetCustomAttributes(type).FirstOrDefault(a => a.AttributeType.Name == "PublishedTypeAttribute");
			if (data == null) return new TypeMetadata(type, null, null, null);
			var args = data.ConstructorArguments;
			var display = data.NamedArguments.Where(n => n.MemberName == "DisplayName").Select(n => n.TypedValue.Value as string).FirstOrDefault();
			// The first constructor argument is the name and the second is turned into invariant
			// text. ("Money", "2") gives Name "Money" and Version "2". A missing argument gives
			// null, and the name then falls back to the type name.
			return new TypeMetadata(type, args.Count > 0 ? args[0].Value as string : null, args.Count > 1 ? Convert.ToString(args[1].Value, CultureInfo.InvariantCulture) : null, display);
		}
	}

	/// <summary>Name of a property of a content.</summary>
	[Serializable]
	public class PropertyMetadata
	{
		public PropertyMetadata(string name, string displayName = null, string description = null)
		{
			// An empty name is rejected with the same ArgumentNullException as a null one.
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name;
			DisplayName = displayName ?? name;
			Description = description;
		}
		public string Name { get; private set; }
		public string DisplayName { get; private set; }
		public string Description { get; private set; }
	}

	/// <summary>Published name and version of a value or content type (read by TypeMetadata.GetFor).</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class PublishedTypeAttribute : Attribute
	{
		public PublishedTypeAttribute(string name, string version) { Name = name; Version = version; }
		public string Name { get; private set; }
		public string Version { get; private set; }
		/// <summary>
		/// Optional named argument; GetFor reads it by the member name "DisplayName".
		/// </summary>
		public string DisplayName { get; set; }
	}

	/// <summary>Base of every published value: a typed value (value types) or a content with properties.</summary>
	[Serializable]
	public abstract class AbstractPublishingType : IAbstractPublishingValueType
	{
		/// <summary>
		/// Not serialized, so a deserialized instance looks its metadata up again on first use.
		/// </summary>
		[NonSerialized] private TypeMetadata metadata;

		public abstract Type ValueType { get; }
		public abstract object ObjectValue { get; }
		/// <summary>Primitive values are written inline by the content serializer.</summary>
		public virtual bool IsPrimitive { get { return false; } }
		/// <summary>
		/// Computed on first access and kept, so a ValueTypes registration made after that access
		/// is not seen by this instance.
		/// </summary>
		public TypeMetadata Metadata { get { return metadata ?? (metadata = TypeMetadata.GetFor(GetType())); } }
		public string DisplayName { get { return GetDisplayNameInternal(); } }
		public string Description { get { return GetDescriptionInternal(); } }

		protected virtual string GetDisplayNameInternal() { return Metadata.DisplayName; }
		protected virtual string GetDescriptionInternal() { return Metadata.DisplayName; }

		public virtual bool TryGetStringValue(out string value, out string message)
		{
			value = null;
			// The base refuses text conversion; the message names the runtime type. Wrappers that
			// support text override both methods.
			message = "Тип [" + GetType() + "] нельзя конвертировать в строку";
			return false;
		}
		public virtual bool TrySetStringValue(string value, out string message)
		{
			message = "Тип [" + GetType() + "] нельзя получить из строки";
			return false;
		}
	}

	/// <summary>A published value holding a reference-type value.</summary>
	[Serializable]
	public abstract class AbstractObjectValueType<T> : AbstractPublishingType where T : class
	{
		protected AbstractObjectValueType() { }
		protected AbstractObjectValueType(T value) { TypedValue = value; }
		public T TypedValue { get; set; }
		public override Type ValueType { get { return typeof(T); } }
		public override object ObjectValue { get { return TypedValue; } }
		/// <summary>
		/// A null value prints as an empty string.
		/// </summary>
		public override string ToString() { return TypedValue == null ? String.Empty : TypedValue.ToString(); }
	}

	/// <summary>A published value holding a value-type value; text round-trips through the invariant culture.</summary>
	[Serializable]
	public abstract class AbstractStructValueType<T> : AbstractPublishingType where T : struct
	{
		protected AbstractStructValueType() { }
		protected AbstractStructValueType(T value) { TypedValue = value; }
		public T TypedValue { get; set; }
		public override Type ValueType { get { return typeof(T); } }
		public override object ObjectValue { get { return TypedValue; } }
		/// <summary>
		/// All struct wrappers count as primitive, so the content serializer writes them inline.
		/// </summary>
		public override bool IsPrimitive { get { return true; } }
		public override bool TryGetStringValue(out string value, out string message)
		{
			// Invariant culture keeps the text independent of the machine, for example 1234 always
			// writes "1234" with no group separator.
			value = Convert.ToString(TypedValue, CultureInfo.InvariantCulture);
			message = null;
			return true;
		}
		public override bool TrySetStringValue(string value, out string message)
		{
			try
			{
				// TypedValue changes only after Parse succeeds, so a failed parse leaves the old
				// value in place.
				TypedValue = Parse(value);
				message = null;
				return true;
			}
			catch (FormatException ex) { message = ex.Message; return false; }
			catch (OverflowException ex) { message = ex.Message; return false; }
		}
		/// <summary>
		/// Default parse for IConvertible structs; wrappers whose type Convert.ChangeType cannot
		/// handle override it.
		/// </summary>
		protected virtual T Parse(string value) { return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture); }
		public override string ToString() { return Convert.ToString(TypedValue, CultureInfo.InvariantCulture); }

		/// <summary>The container's value, null while the container holds none.</summary>
		public static T? ToNullable<TValueType>(IReadWriteValueContainer<TValueType> container) where TValueType : AbstractStructValueType<T>, new()
		{
			// A container holding no wrapper reads as null, not as default(T).
			return container.PropertyValue == null ? null : container.PropertyValue.TypedValue;
		}

		/// <summary>Puts the value into the container; null empties it.</summary>
		public static void FromNullable<TValueType>(IReadWriteValueContainer<TValueType> container, T? value) where TValueType : AbstractStructValueType<T>, new()
		{
			// A new wrapper is put into the container each time instead of changing the existing
			// one.
			container.PropertyValue = value.HasValue ? new TValueType { TypedValue = value.Value } : null;
		}
	}

	/// <summary>
	/// Strings are primitive too, and text passes through unchanged, null included.
	/// </summary>
	[Serializable]
	public sealed class StringType : AbstractObjectValueType<string>
	{
		public StringType() { }
		public StringType(string value) : base(value) { }
		public override bool IsPrimitive { get { return true; } }
		public override bool TryGetStringValue(out string value, out string message) { value = TypedValue; message = null; return true; }
		public override bool TrySetStringValue(string value, out string message) { TypedValue = value; message = null; return true; }
	}

	[Serializable]
	public sealed class Int32Type : AbstractStructValueType<int>
	{
		public Int32Type() { }
		public Int32Type(int value) : base(value) { }
	}

	[Serializable]
	public sealed class Int64Type : AbstractStructValueType<long>
	{
		public Int64Type() { }
		public Int64Type(long value) : base(value) { }
	}

	[Serializable]
	public class GuidType : AbstractStructValueType<Guid>
	{
		public GuidType() { }
		public GuidType(Guid value) : base(value) { }
		/// <summary>
		/// Guid does not implement IConvertible, so the base Convert.ChangeType route cannot parse
		/// it; bad text throws FormatException, which the base turns into false.
		/// </summary>
		protected override Guid Parse(string value) { return Guid.Parse(value); }
	}

	[Serializable]
	public sealed class DateTimeType : AbstractStructValueType<DateTime>
	{
		public DateTimeType() { }
		public DateTimeType(DateTime value) : base(value) { }
		/// <summary>
		/// The "O" round-trip format keeps fractional seconds and the UTC or offset marker. The
		/// RoundtripKind parse below restores the same Kind.
		/// </summary>
		public override bool TryGetStringValue(out string value, out string message) { value = TypedValue.ToString("O", CultureInfo.InvariantCulture); message = null; return true; }
		protected override DateTime Parse(string value) { return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind); }
	}

	/// <summary>
	/// A published content: named properties registered by the derived class' constructor. Serialization goes through
	/// <see cref="ContentHelper"/>: the saved property values are handed back when the constructor registers them again.
	/// </summary>
	[Serializable]
	public abstract class Content : AbstractPublishingType, IContentInternal, ISerializable
	{
		/// <summary>
		/// Filled by the constructor and not serialized; ContentHelper writes the values instead.
		/// </summary>
		[NonSerialized] private ContentPropertyCollection properties;
		/// <summary>
		/// Set only between SetSerializedContent and the constructor; cleared at the end of the
		/// constructor so the saved values are used once.
		/// </summary>
		[NonSerialized] private ISerializedContent serializedContent;

		protected Content()
		{
			// The field can be non-null here only because it was set on the instance before this
			// constructor ran. A normally created content starts with an empty collection.
			properties = serializedContent != null
				? new ContentPropertyCollection(4, serializedContent.Properties)
				: new ContentPropertyCollection(4);
			serializedContent = null;
		}

		public override Type ValueType { get { return GetType(); } }
		public override object ObjectValue { get { return this; } }
		ContentPropertyCollection IContentInternal.Properties { get { return properties; } }
		internal ContentPropertyCollection Properties { get { return properties; } }

		/// <summary>Called by the deserialization proxy before the constructor runs on the restored instance.</summary>
		internal void SetSerializedContent(ISerializedContent content) { serializedContent = content; }

		/// <summary>
		/// Properties are added in registration order. The returned container is what the derived
		/// class keeps to read and write the value.
		/// </summary>
		protected IReadWriteValueContainer<TValueType> RegisterScalarProperty<TValueType>(string name, TValueType value, string displayName = null, string description = null)
			where TValueType : AbstractPublishingType, new()
		{
			var property = new ScalarValueProperty<PropertyMetadata, TValueType>(new PropertyMetadata(name, displayName, description), value);
			properties.Add(property);
			return property;
		}

		/// <summary>
		/// Registers the property with no initial value.
		/// </summary>
		protected IReadWriteValueContainer<TValueType> RegisterScalarProperty<TValueType>(string name, string displayName = null, string description = null)
			where TValueType : AbstractPublishingType, new()
		{
			return RegisterScalarProperty(name, (TValueType)null, displayName, description);
		}

		/// <summary>
		/// The container is read-only, but the list it exposes can be changed in place.
		/// </summary>
		protected IReadOnlyValueContainer<IList<TValueType>> RegisterListProperty<TValueType>(string name, string displayName = null, string description = null)
			where TValueType : AbstractPublishingType, new()
		{
			var property = new ListValueProperty<PropertyMetadata, TValueType>(new PropertyMetadata(name, displayName, description));
			properties.Add(property);
			return property;
		}

		protected IReadOnlyValueContainer<DataUnitResult<TResult>> RegisterDataUnitProperty<TParameter, TResult>(string name,
			DataUnitProviderMetadata<TParameter, TResult> provider, Func<TParameter> getParameter, string displayName, string description)
		{
			// The parameter function is wrapped, not called, so it is evaluated each time the data
			// unit reads its parameter.
			var dataUnit = DataUnits.Engine.CreateDataUnit(provider, new DataUnitParameter<TParameter>(getParameter));
			var property = new DataUnitProperty<PropertyMetadata, TResult, TParameter>(new PropertyMetadata(name, displayName, description), provider, dataUnit);
			properties.Add(property);
			return property;
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialization is left entirely to ContentHelper, which pairs with the
			// SetSerializedContent path on the way back.
			ContentHelper.FillSerializationInfo(this, info, context);
		}
	}

	/// <summary>A list of published values exposed through a value container.</summary>
	public interface IListReadOnlyValueContainer<TPresentValue> : IList<TPresentValue>, IList, IReadOnlyValueContainer { }

	/// <summary>Provider instances by their parameter type.</summary>
	internal interface IDataUnitProviderInstance<TParameter> : IDataUnitProviderInstance { }

	/// <summary>Names a data unit provider; confirmed once a provider for it is registered.</summary>
	[Serializable]
	public sealed class DataUnitToken : IEquatable<DataUnitToken>
	{
		public DataUnitToken(string key)
		{
			// An empty key is rejected like a null one.
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			Key = key;
		}
		public string Key { get; private set; }
		/// <summary>
		/// Confirmation can only be switched on and is not part of equality.
		/// </summary>
		public bool IsConfirmed { get; private set; }
		public void Confirm() { IsConfirmed = true; }
		/// <summary>
		/// Equality and hashing use only Key, compared ordinally and case-sensitively.
		/// </summary>
		public bool Equals(DataUnitToken other) { return other != null && Key == other.Key; }
		public override bool Equals(object obj) { return Equals(obj as DataUnitToken); }
		public override int GetHashCode() { return Key.GetHashCode(); }
		public override string ToString() { return Key; }
	}

	/// <summary>Which provider a data unit calls, looked up again on <see cref="Refresh"/>.</summary>
	public abstract class DataUnitProviderMetadata
	{
		/// <summary>
		/// May be null; Refresh then leaves Context null.
		/// </summary>
		private readonly Func<DataUnitToken, Type, Type, object> resolver;

		internal DataUnitProviderMetadata(DataUnitToken dataUnitToken, Func<DataUnitToken, Type, Type, object> resolver)
		{
			DataUnitToken = dataUnitToken ?? throw new ArgumentNullException("dataUnitToken");
			this.resolver = resolver;
		}
		public DataUnitToken DataUnitToken { get; private set; }
		public abstract Type ParameterType { get; }
		public abstract Type ResultType { get; }
		internal DataUnitProviderInstanceContext Context { get; private set; }

		/// <summary>Looks the provider up again (a provider registered since is picked up).</summary>
		public void Refresh()
		{
			// A resolver result that is not a DataUnitProviderInstanceContext counts as no
			// provider. Owner is set before the context is published.
			var context = resolver == null ? null : resolver(DataUnitToken, ParameterType, ResultType) as DataUnitProviderInstanceContext;
			if (context != null) context.Owner = this;
			// Context is replaced even with null, so a provider that disappears is dropped on the
			// next Refresh.
			Context = context;
		}
	}

	public sealed class DataUnitProviderMetadata<TParameter, TResult> : DataUnitProviderMetadata
	{
		internal DataUnitProviderMetadata(DataUnitToken dataUnitToken, Func<DataUnitToken, Type, Type, object> resolver) : base(dataUnitToken, resolver) { }
		public override Type ParameterType { get { return typeof(TParameter); } }
		public override Type ResultType { get { return typeof(TResult); } }
	}

	/// <summary>The parameter a data unit is called with: a value, or a function read at each call.</summary>
	public sealed class DataUnitParameter<TParameter>
	{
		private readonly Func<TParameter> getter;
		/// <summary>
		/// The value is captured once, so every call returns the same value.
		/// </summary>
		public DataUnitParameter(TParameter value) { getter = () => value; }
		public DataUnitParameter(Func<TParameter> getter) { this.getter = getter ?? throw new ArgumentNullException("getter"); }
		public TParameter GetParameter() { return getter(); }
	}

	/// <summary>Outcome of one data unit call.</summary>
	[Serializable]
	public abstract class DataUnitResult
	{
		protected DataUnitResult(bool succeededExecution, Exception exception, int version)
		{
			SucceededExecution = succeededExecution; Exception = exception; Version = version;
		}
		public bool SucceededExecution { get; private set; }
		public Exception Exception { get; private set; }
		/// <summary>
		/// Carried with the outcome so a caller can tell which run produced it.
		/// </summary>
		public int Version { get; private set; }
		public abstract object ObjectResult { get; }
	}

	[Serializable]
	public abstract class DataUnitResult<TResult> : DataUnitResult
	{
		protected DataUnitResult(bool succeededExecution, Exception exception, int version, TResult result) : base(succeededExecution, exception, version) { Result = result; }
		public TResult Result { get; private set; }
		public override object ObjectResult { get { return Result; } }
	}

	[Serializable]
	public sealed class DataUnitResult<TParameter, TResult> : DataUnitResult<TResult>
	{
		/// <summary>
		/// Keeps the parameter the call was made with next to its result.
		/// </summary>
		public DataUnitResult(bool succeededExecution, Exception exception, int version, TResult result, TParameter parameter)
			: base(succeededExecution, exception, version, result) { Parameter = parameter; }
		public TParameter Parameter { get; private set; }
	}

	/// <summary>Base of data unit errors.</summary>
	[Serializable]
	public class DataUnitException : Exception
	{
		public DataUnitException() { }
		public DataUnitException(string message) : base(message) { }
		public DataUnitException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Needed for the exception to cross serialization boundaries with its message and inner
		/// exception.
		/// </summary>
		protected DataUnitException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
