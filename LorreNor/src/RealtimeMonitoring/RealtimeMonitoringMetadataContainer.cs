/*
 * Declares the snapshot item interfaces and a per-type registry of monitoring metadata containers.
 * Create reads RealtimeMonitoringMetadataBaseAttribute attributes, including inherited ones, and
 * Register returns one container per type and member pair under each snapshotted base type, with
 * ids from a shared counter. GetTypeContainers hands out a copy of a base type's containers. Items
 * refer to a container through WriteXmlAttributes, and WriteXml writes the full MC element with
 * the same id, so the id is what links a reference to its definition.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using LorreNor.Instrumentation;

namespace LorreNor.Instrumentation
{
	/// <summary>A snapshot item that is a key/value pair of a dictionary snapshot.</summary>
	public interface IRealtimeMonitoringKeyValuePair : IRealtimeMonitoringNamedItem
	{
		IRealtimeMonitoringNamedItem Key { get; }
		IRealtimeMonitoringNamedItem Value { get; }
	}
}

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>A scalar snapshot item.</summary>
	internal interface IRealtimeMonitoringScalarItem : IRealtimeMonitoringNamedItem, UniversalPlatform.LogFormatter.IInternalProfilingRecord
	{
		object Value { get; }
	}

	/// <summary>An array snapshot item.</summary>
	internal interface IRealtimeMonitoringArrayItem : IRealtimeMonitoringNamedItem, UniversalPlatform.LogFormatter.IInternalProfilingRecord
	{
		Array Values { get; }
		Type ElementType { get; }
	}

	/// <summary>A dictionary snapshot item: key/value pairs.</summary>
	internal interface IRealtimeMonitoringDictionary : IRealtimeMonitoringNamedItem, UniversalPlatform.LogFormatter.IInternalProfilingRecord
	{
		void Add(IRealtimeMonitoringKeyValuePair snapshotKeyValuePair);
	}

	/// <summary>The monitoring metadata (attributes) of a type and, optionally, one of its members.</summary>
	public interface IRealtimeMonitoringMetadataContainer
	{
		int Id { get; }
		Type Type { get; }
		MemberInfo Member { get; }
		IEnumerable<RealtimeMonitoringMetadataBaseAttribute> TypeAttributes { get; }
		IEnumerable<RealtimeMonitoringMetadataBaseAttribute> MemberAttributes { get; }
		/// <summary>Writes the reference to this container as attributes of the current element.</summary>
		void WriteXmlAttributes(XmlWriter writer);
		/// <summary>Writes the container with its metadata elements.</summary>
		void WriteXml(XmlWriter writer);
	}

	/// <summary>A snapshot item that carries monitoring metadata.</summary>
	public interface IRealtimeMonitoringMetadataContainerItem
	{
		IRealtimeMonitoringMetadataContainer MetadataContainer { get; }
	}

	/// <summary>Metadata containers of snapshot types; one per type/member, kept per snapshotted type.</summary>
	internal sealed class RealtimeMonitoringMetadataContainer : IRealtimeMonitoringMetadataContainer
	{
		private const string ContainerAttribute = "mc";
		private const string ContainerElement = "MC";
		private static readonly RealtimeMonitoringMetadataBaseAttribute[] NoAttributes = new RealtimeMonitoringMetadataBaseAttribute[0];
		/// <summary>
		/// Maps each snapshotted base type to its containers. The dictionary guards only the map
		/// itself, so each List is locked on itself whenever it is read or changed.
		/// </summary>
		private static readonly ConcurrentDictionary<Type, List<RealtimeMonitoringMetadataContainer>> byBaseType = new ConcurrentDictionary<Type, List<RealtimeMonitoringMetadataContainer>>();
		/// <summary>
		/// Shared by all base types. Interlocked.Increment makes the first registered id 1, which
		/// leaves 0 to Nothing alone.
		/// </summary>
		private static int lastId;

		/// <summary>The container of items without metadata.</summary>
		public static readonly RealtimeMonitoringMetadataContainer Nothing = new RealtimeMonitoringMetadataContainer(0, typeof(object), null, NoAttributes, NoAttributes);
		public static readonly IRealtimeMonitoringMetadataContainer[] EmptyContainer = new IRealtimeMonitoringMetadataContainer[0];

		private readonly RealtimeMonitoringMetadataBaseAttribute[] typeAttributes;
		private readonly RealtimeMonitoringMetadataBaseAttribute[] memberAttributes;

		private RealtimeMonitoringMetadataContainer(int id, Type type, MemberInfo member, RealtimeMonitoringMetadataBaseAttribute[] typeAttributes, RealtimeMonitoringMetadataBaseAttribute[] memberAttributes)
		{
			Id = id;
			Type = type;
			Member = member;
			this.typeAttributes = typeAttributes;
			this.memberAttributes = memberAttributes;
		}

		public int Id { get; private set; }
		public Type Type { get; private set; }
		public MemberInfo Member { get; private set; }
		public IEnumerable<RealtimeMonitoringMetadataBaseAttribute> TypeAttributes { get { return typeAttributes; } }
		public IEnumerable<RealtimeMonitoringMetadataBaseAttribute> MemberAttributes { get { return memberAttributes; } }

		/// <summary>Container of the type's own metadata, or <see cref="Nothing"/> when the type has none.</summary>
		public static RealtimeMonitoringMetadataContainer Create(Type baseType, Type type)
		{
			var attributes = type.GetCustomAttributes<RealtimeMonitoringMetadataBaseAttribute>(true).ToArray();
			// A type with no attributes is not registered at all and shares Nothing.
			return attributes.Length == 0 ? Nothing : Register(baseType, type, null, attributes, NoAttributes);
		}

		/// <summary>Container of a member's metadata together with the metadata of its declaring type.</summary>
		public static RealtimeMonitoringMetadataContainer Create(Type baseType, Type itemType, MemberInfo member, RealtimeMonitoringMetadataBaseAttribute[] memberAttributes)
		{
			var typeAttributes = itemType.GetCustomAttributes<RealtimeMonitoringMetadataBaseAttribute>(true).ToArray();
			// Unlike the type-only overload, this always registers, even when both attribute
			// arrays are empty. A null member array becomes the empty array.
			return Register(baseType, itemType, member, typeAttributes, memberAttributes ?? NoAttributes);
		}

		/// <summary>All containers made while snapshotting <paramref name="baseType"/>.</summary>
		public static IRealtimeMonitoringMetadataContainer[] GetTypeContainers(Type baseType)
		{
			List<RealtimeMonitoringMetadataContainer> list;
			if (!byBaseType.TryGetValue(baseType, out list)) return EmptyContainer;
			// The copy is taken under the lock, so callers can enumerate it while other threads
			// keep registering.
			lock (list) return list.ToArray();
		}

		private static RealtimeMonitoringMetadataContainer Register(Type baseType, Type type, MemberInfo member, RealtimeMonitoringMetadataBaseAttribute[] typeAttributes, RealtimeMonitoringMetadataBaseAttribute[] memberAttributes)
		{
			// Under contention GetOrAdd may call the factory more than once, but only one list is
			// stored and every caller gets that one.
			var list = byBaseType.GetOrAdd(baseType, t => new List<RealtimeMonitoringMetadataContainer>());
			lock (list)
			{
				// The lookup and the add share one lock, so two threads registering the same pair
				// get one container. Equals also matches two null members. A repeat call returns
				// the first container with the attributes it was made with, even if the arrays
				// passed now differ.
				var existing = list.FirstOrDefault(c => c.Type == type && Equals(c.Member, member));
				if (existing != null) return existing;
				// Ids are unique across all base types rather than within this list, because
				// lastId is shared.
				var container = new RealtimeMonitoringMetadataContainer(System.Threading.Interlocked.Increment(ref lastId), type, member, typeAttributes, memberAttributes);
				list.Add(container);
				return container;
			}
		}

		public void WriteXmlAttributes(XmlWriter writer)
		{
			// For example, id 5 writes mc="5". The invariant culture keeps the digits independent
			// of the thread culture.
			if (Id != 0) writer.WriteAttributeString(ContainerAttribute, Id.ToString(System.Globalization.CultureInfo.InvariantCulture));
		}

		public void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(ContainerElement);
			writer.WriteAttributeString("id", Id.ToString(System.Globalization.CultureInfo.InvariantCulture));
			writer.WriteAttributeString("t", Type.FullName);
			if (Member != null) writer.WriteAttributeString("m", Member.Name);
			// Type attributes are written before member attributes. The foreach casts each one to
			// IRealtimeMonitoringMetadata, so an attribute that does not implement it throws
			// InvalidCastException here.
			foreach (IRealtimeMonitoringMetadata attribute in typeAttributes.Concat(memberAttributes))
				attribute.WriteXml(writer);
			writer.WriteEndElement();
		}
	}
}
