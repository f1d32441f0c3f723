/*
 * Defines the metadata vocabulary of process-flow models: keyed collections of element properties
 * and policies, an authorization policy that checks its own context format, exceptions that carry
 * the failing element's or instance's identity through serialization, the Puid identifier, the
 * element kind enums, and the model element classes. Connectors and port bindings store only port
 * Guids, kept as element properties behind lazily built caches. Each read of a resolved port
 * searches the model tree from its root, so the result always reflects the current tree.
 * Validation adds problems to a shared exception list rather than throwing, so one pass can report
 * every broken rule.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace LorreNor.ProcessFlow
{
	#region Properties and policies of elements

	/// <summary>A named value of a metadata element.</summary>
	[Serializable]
	public sealed class Property
	{
		public string Name { get; internal set; }
		public object Value { get; internal set; }
	}

	[Serializable]
	public sealed class PropertyCollection : KeyedCollection<string, Property>
	{
		/// <summary>
		/// Keys by Name, so adding a second property with the same name throws ArgumentException,
		/// as KeyedCollection does for duplicate keys.
		/// </summary>
		protected override string GetKeyForItem(Property item) { return item.Name; }
		public IDictionary<string, Property> InternalDictionary
		{
			// KeyedCollection leaves Dictionary null until a lookup dictionary exists, for example
			// while the collection is empty; the fallback then gives callers an empty read-only
			// view instead of null.
			get { return new ReadOnlyDictionary<string, Property>(Dictionary ?? new Dictionary<string, Property>(0)); }
		}
	}

	/// <summary>The policies of an element, one per policy type.</summary>
	[Serializable]
	public sealed class PolicyCollection : KeyedCollection<Type, Policy>
	{
		/// <summary>
		/// Keys by the runtime type of the policy, which keeps the rule of one policy per type: a
		/// second AuthorizationPolicy in the same collection throws.
		/// </summary>
		protected override Type GetKeyForItem(Policy item) { return item.GetType(); }
		public IDictionary<Type, Policy> InternalDictionary
		{
			get { return new ReadOnlyDictionary<Type, Policy>(Dictionary ?? new Dictionary<Type, Policy>(0)); }
		}
	}

	/// <summary>Marks a policy type; <see cref="Filter"/> ("name=value&amp;...") says which elements it applies to.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class ProcessFlowPolicyAttribute : Attribute
	{
		public string Filter { get; set; }
	}

	/// <summary>Authorization of a step: the context "o:Subsystem.Operation" and the parameter holding the structural context.</summary>
	[Serializable]
	[ProcessFlowPolicy(Filter = "type=Step")]
	[Description("Авторизационная политика.")]
	public sealed class AuthorizationPolicy : Policy
	{
		/// <summary>
		/// Needs a letter prefix, a colon and at least two dotted segments:
		/// "o:Subsystem1.Operation1" matches, while "o:Subsystem1" (no dot) and
		/// "Subsystem1.Operation1" (no prefix) do not.
		/// </summary>
		private static readonly Regex ContextFormat = new Regex(@"^[A-Za-z]+:[\w-]+(\.[\w-]+)+$", RegexOptions.CultureInvariant);

		public AuthorizationPolicy() : base("AuthorizationPolicy") { }
		[Description("Авторизационный контекст вида o:Subsystem1.Operation1")]
		public string AuthorizationContext { get; set; }
		[Description("Параметр, содержащий имя структурного контекста.")]
		public string StructContextParameter { get; set; }

		/// <summary>Checks an authorization context; an empty one (none given) is accepted.</summary>
		public static bool TryParse(string authorizationContext, out string error)
		{
			error = null;
			// A null or empty context means none was set and passes, so the format is enforced
			// only on contexts that are actually filled in.
			if (String.IsNullOrEmpty(authorizationContext) || ContextFormat.IsMatch(authorizationContext)) return true;
			error = "Авторизационный контекст [" + authorizationContext + "] не соответствует виду o:Subsystem1.Operation1.";
			return false;
		}

		public override void Validate(MetadataElement ownerElement, List<MetadataValidationException> exList)
		{
			// Base checks run first, so their problems appear ahead of the context error in
			// exList.
			base.Validate(ownerElement, exList);
			string error;
			if (!TryParse(AuthorizationContext, out error)) exList.Add(new MetadataValidationException(ownerElement, error));
		}
	}

	#endregion

	#region Exceptions

	/// <summary>A metadata element that breaks a model rule.</summary>
	[Serializable]
	public class MetadataValidationException : Exception
	{
		/// <summary>
		/// With an element "Step1" and message "bad value" the text becomes "[Step1] bad value";
		/// with a null element the message is kept as is, ElementId is Guid.Empty and ElementName
		/// is null.
		/// </summary>
		public MetadataValidationException(MetadataElement element, string message)
			: base(element == null ? message : String.Format("[{0}] {1}", element.Name, message))
		{
			ElementId = element == null ? Guid.Empty : element.Id;
			ElementName = element == null ? null : element.Name;
		}
		/// <summary>
		/// Reads the values under the same keys that GetObjectData writes below, so the two key
		/// lists must change together.
		/// </summary>
		protected MetadataValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			ElementId = (Guid)info.GetValue("ElementId", typeof(Guid));
			ElementName = info.GetString("ElementName");
		}
		public Guid ElementId { get; private set; }
		public string ElementName { get; private set; }
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ElementId", ElementId);
			info.AddValue("ElementName", ElementName);
		}
	}

	/// <summary>An identifier of another kind than the one expected.</summary>
	[Serializable]
	public class InvalidIdentifierTypeException : ArgumentException
	{
		/// <summary>
		/// The text includes the kind byte actually found in the value, read through Puid, next to
		/// the expected one.
		/// </summary>
		public InvalidIdentifierTypeException(string message, Guid value, byte expectedTypeId)
			: base(String.Format("{0} ({1}: тип {2}, ожидался {3})", message, value, ((Puid)value).TypeId, expectedTypeId))
		{
			Value = value; ExpectedTypeId = expectedTypeId;
		}
		protected InvalidIdentifierTypeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public Guid Value { get; private set; }
		public byte ExpectedTypeId { get; private set; }
	}

	/// <summary>A process flow instance (model, work process, ...) that cannot be operated on.</summary>
	[Serializable]
	public class NotOperableException : Exception
	{
		public NotOperableException() { }
		public NotOperableException(Guid instanceId, string instanceName, string instanceType) : this(null, null, instanceId, instanceName, instanceType) { }
		public NotOperableException(long instanceKey, string instanceName, string instanceType) : this(null, null, instanceKey, instanceName, instanceType) { }
		public NotOperableException(string message) : base(message) { }
		public NotOperableException(string message, Guid instanceId, string instanceName, string instanceType) : this(message, null, instanceId, instanceName, instanceType) { }
		public NotOperableException(string message, long instanceKey, string instanceName, string instanceType) : this(message, null, instanceKey, instanceName, instanceType) { }
		public NotOperableException(string message, Exception inner) : base(message, inner) { }
		/// <summary>
		/// A null message is replaced by DefaultMessage built from the type, name and Guid; this
		/// overload sets InstanceId and leaves InstanceKey at 0.
		/// </summary>
		public NotOperableException(string message, Exception inner, Guid instanceId, string instanceName, string instanceType)
			: base(message ?? DefaultMessage(instanceType, instanceName, instanceId.ToString()), inner)
		{
			InstanceId = instanceId; InstanceName = instanceName; InstanceType = instanceType;
		}
		/// <summary>
		/// Same as the Guid overload, but for instances identified by a numeric key; InstanceId
		/// stays Guid.Empty.
		/// </summary>
		public NotOperableException(string message, Exception inner, long instanceKey, string instanceName, string instanceType)
			: base(message ?? DefaultMessage(instanceType, instanceName, instanceKey.ToString()), inner)
		{
			InstanceKey = instanceKey; InstanceName = instanceName; InstanceType = instanceType;
		}
		/// <summary>
		/// Reads all four values, which matches GetObjectData writing all four whatever constructor
		/// was used, so the unset one comes back as Guid.Empty or 0.
		/// </summary>
		protected NotOperableException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			InstanceId = (Guid)info.GetValue("InstanceId", typeof(Guid));
			InstanceKey = info.GetInt64("InstanceKey");
			InstanceName = info.GetString("InstanceName");
			InstanceType = info.GetString("InstanceType");
		}
		public Guid InstanceId { get; private set; }
		public long InstanceKey { get; private set; }
		public string InstanceName { get; private set; }
		public string InstanceType { get; private set; }
		private static string DefaultMessage(string type, string name, string id) { return String.Format("Экземпляр [{0}] \"{1}\" ({2}) не может быть обработан.", type, name, id); }
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("InstanceId", InstanceId);
			info.AddValue("InstanceKey", InstanceKey);
			info.AddValue("InstanceName", InstanceName);
			info.AddValue("InstanceType", InstanceType);
		}
	}

	#endregion

	#region Identifiers and enums

	/// <summary>A process flow identifier: a Guid whose last byte tells what kind of object it names.</summary>
	[Serializable]
	public struct Puid : IEquatable<Puid>
	{
		private readonly Guid value;
		public Puid(Guid value) { this.value = value; }
		/// <summary>
		/// Takes a random Guid and overwrites its last byte with the kind: Create(3) yields an id
		/// whose TypeId is 3, with the other 15 bytes from NewGuid.
		/// </summary>
		public static Puid Create(byte typeId)
		{
			var bytes = Guid.NewGuid().ToByteArray();
			bytes[15] = typeId;
			return new Puid(new Guid(bytes));
		}
		/// <summary>
		/// Byte 15 of ToByteArray is the same position Create writes, so the kind read back equals
		/// the one given to Create.
		/// </summary>
		public byte TypeId { get { return value.ToByteArray()[15]; } }
		public Guid Value { get { return value; } }
		/// <summary>
		/// Explicit because an arbitrary Guid need not carry a meaningful kind byte; the conversion
		/// back to Guid is implicit since nothing is lost.
		/// </summary>
		public static explicit operator Puid(Guid value) { return new Puid(value); }
		public static implicit operator Guid(Puid puid) { return puid.value; }
		/// <summary>
		/// Compares the whole Guid, kind byte included, so equality and hashing agree with those of
		/// the underlying Guid.
		/// </summary>
		public bool Equals(Puid other) { return value == other.value; }
		public override bool Equals(object obj) { return obj is Puid && Equals((Puid)obj); }
		public override int GetHashCode() { return value.GetHashCode(); }
		public override string ToString() { return value.ToString(); }
	}

	public enum ElementType { Abstract, Model, Step, Port, Connector, PortBinding, MessageType }

	public enum PortDirection { In, Out, Merge }

	/// <summary>A model version that keeps state, or the target version the running processes move to.</summary>
	public enum ModelVersionType { WithState, Target }

	/// <summary>Value types of element properties.</summary>
	public enum PropertyTypes
	{
		String, Bool, Char, Byte, SByte, Short, UShort, Int, UInt, Long, ULong, Single, Double, Decimal,
		DateTime, DateTimeOffset, TimeSpan, Guid, Uri, Version,
		ByteArray, SByteArray, ShortArray, UShortArray, IntArray, UIntArray, LongArray, ULongArray, SingleArray, DoubleArray, DecimalArray, GuidArray
	}

	#endregion

	#region Model elements

	/// <summary>An operational model (the content of a model version, or a nested model).</summary>
	[Serializable]
	public sealed class Model : ModelElement
	{
		public override ElementType ElementType { get { return ElementType.Model; } }
	}

	/// <summary>Base of the steps of a model.</summary>
	[Serializable]
	public abstract class StepBase : ModelElement
	{
		public override ElementType ElementType { get { return ElementType.Step; } }
	}

	/// <summary>A type of the messages ports pass.</summary>
	[Serializable]
	public sealed class MessageType : ModelElement
	{
		public override ElementType ElementType { get { return ElementType.MessageType; } }
	}

	/// <summary>Finds ports of the model by id.</summary>
	internal static class PortLookup
	{
		internal static Port Find(MetadataElement from, Guid id)
		{
			// Starts from the root so a port anywhere in the tree is found, not only under this
			// element; returns the first port with that id, or null.
			return from.GetRoot().GetTypedChilds<Port>(MetadataElement.ScanScope.InCurrent | MetadataElement.ScanScope.InDescendant).FirstOrDefault(p => p.Id == id);
		}
	}

	/// <summary>Connects an out port to an in port.</summary>
	[Serializable]
	public sealed class Connector : ModelElement
	{
		/// <summary>
		/// Not serialized, so these caches exist only after UpdatePropertiesCacheOverride has run
		/// on the object.
		/// </summary>
		[NonSerialized] private Lazy<Property> fromPortIdProperty;
		[NonSerialized] private Lazy<Property> toPortIdProperty;

		public override ElementType ElementType { get { return ElementType.Connector; } }
		public Guid FromPortId { get { return GetPropertyValue<Guid>(fromPortIdProperty); } set { SetPropertyValue(fromPortIdProperty, value); } }
		public Guid ToPortId { get { return GetPropertyValue<Guid>(toPortIdProperty); } set { SetPropertyValue(toPortIdProperty, value); } }
		/// <summary>
		/// Resolved again on every read by a tree search; a missing port gives null rather than an
		/// exception.
		/// </summary>
		public Port FromPort { get { return PortLookup.Find(this, FromPortId); } }
		public Port ToPort { get { return PortLookup.Find(this, ToPortId); } }

		protected override void UpdatePropertiesCacheOverride()
		{
			base.UpdatePropertiesCacheOverride();
			// Lazy defers PropertyFactory until the id is first read or written; both ids start at
			// Guid.Empty.
			fromPortIdProperty = new Lazy<Property>(() => PropertyFactory("FromPortId", Guid.Empty));
			toPortIdProperty = new Lazy<Property>(() => PropertyFactory("ToPortId", Guid.Empty));
		}
		/// <summary>
		/// A dangling id on either end adds its own error, so a connector with both ends missing
		/// reports two problems.
		/// </summary>
		protected override void Validate(List<MetadataValidationException> exList)
		{
			base.Validate(exList);
			if (FromPort == null) exList.Add(new MetadataValidationException(this, "Не найден порт-источник соединения [" + FromPortId + "]."));
			if (ToPort == null) exList.Add(new MetadataValidationException(this, "Не найден порт-приемник соединения [" + ToPortId + "]."));
		}
	}

	/// <summary>Binds a port on a step's border to the matching port inside the step.</summary>
	[Serializable]
	public sealed class PortBinding : ModelElement
	{
		/// <summary>
		/// Same lazy property-cache pattern as Connector, rebuilt by UpdatePropertiesCacheOverride.
		/// </summary>
		[NonSerialized] private Lazy<Property> interiorBorderPortIdProperty;
		[NonSerialized] private Lazy<Property> stepBorderPortIdProperty;

		public override ElementType ElementType { get { return ElementType.PortBinding; } }
		public Guid InteriorBorderPortId { get { return GetPropertyValue<Guid>(interiorBorderPortIdProperty); } set { SetPropertyValue(interiorBorderPortIdProperty, value); } }
		public Guid StepBorderPortId { get { return GetPropertyValue<Guid>(stepBorderPortIdProperty); } set { SetPropertyValue(stepBorderPortIdProperty, value); } }
		/// <summary>
		/// Resolved through the same root-wide search as connector ports, so either end may be null
		/// if its id names no port.
		/// </summary>
		public Port InteriorBorderPort { get { return PortLookup.Find(this, InteriorBorderPortId); } }
		public Port StepBorderPort { get { return PortLookup.Find(this, StepBorderPortId); } }

		protected override void UpdatePropertiesCacheOverride()
		{
			base.UpdatePropertiesCacheOverride();
			interiorBorderPortIdProperty = new Lazy<Property>(() => PropertyFactory("InteriorBorderPortId", Guid.Empty));
			stepBorderPortIdProperty = new Lazy<Property>(() => PropertyFactory("StepBorderPortId", Guid.Empty));
		}
	}

	/// <summary>Helpers over operational models.</summary>
	public static class OperationModelHelper
	{
		/// <summary>A root model is the model of a model version (not one nested in a step).</summary>
		public static bool IsRootModel(Model model)
		{
			// Null throws; a model whose parent is anything other than a ModelVersion, such as one
			// nested in a step, is not a root model.
			if (model == null) throw new ArgumentNullException("model");
			return model.Parent is ModelVersion;
		}
	}

	/// <summary>The role catalog an organisational model describes (its name is the catalog name).</summary>
	[Serializable]
	[DebuggerDisplay(@"//{Name}/")]
	public sealed class RoleCatalogDescriptor : MetadataElement
	{
		public string CatalogName { get { return Name; } }
		/// <summary>
		/// Only direct children are scanned, so domains nested deeper are not listed.
		/// </summary>
		public IEnumerable<DomainDescriptor> DomainList { get { return GetTypedChilds<DomainDescriptor>(ScanScope.InCurrent); } }
	}

	/// <summary>Places a model element into a domain group of the organisational model.</summary>
	[Serializable]
	public sealed class DomainItemDescriptor : MetadataElement
	{
		public DomainItemDescriptor(MetadataElement referenceElement)
		{
			if (ReferenceEquals(referenceElement, null)) throw new ArgumentNullException("referenceElement");
			ReferenceElement = referenceElement;
			// The descriptor attaches itself as a child of the element it refers to and mirrors
			// that element's Id and Name, so it looks up and displays as the same element.
			ReferenceElement.InternalChildren.Add(this);
			Id = referenceElement.Id;
			Name = referenceElement.Name;
		}
		/// <summary>
		/// A plain cast, so reading this requires the parent to be a DomainGroupDescriptor,
		/// otherwise InvalidCastException is thrown.
		/// </summary>
		public DomainGroupDescriptor DomainGroupDescriptor { get { return (DomainGroupDescriptor)Parent; } }
		public MetadataElement ReferenceElement { get; private set; }
	}

	#endregion
}

namespace LorreNor.ProcessFlow
{
	/// <summary>Marks a service contract that a process-flow operation calls by name.</summary>
	[AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
	public sealed class ProcessFlowCommunicationContractAttribute : Attribute
	{
		/// <summary>
		/// The name is the one a process-flow operation uses to call this contract.
		/// </summary>
		public ProcessFlowCommunicationContractAttribute(string name) { Name = name; }
		public string Name { get; private set; }
	}

	/// <summary>Run-time environment of a process-flow operation, handed to the services it calls.</summary>
	public interface IOperationEnvironment { }

	/// <summary>Data of a process-flow message.</summary>
	[Serializable]
	public class DataContainer { }
}
