/*
 * EventMessage is a dictionary of named event attributes whose typed properties read the
 * infrastructure attributes leniently: an attribute that is missing, null or of another type
 * yields a default value rather than an error, except where text must be parsed. GUID attributes
 * may be stored either as Guid values or as their text, and ServicesKeys is stored as one
 * comma-joined string and split back on read. Events are matched by EID through the nested
 * comparer, and EventMessageEnvelope is a plain serializable dictionary with no typed access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.EventPubSub
{
	/// <summary>
	/// A published event: named attributes. The infrastructure attributes (see <see cref="AllAttributesNames"/>)
	/// are read through typed properties; user attributes are simple values.
	/// </summary>
	[Serializable]
	public sealed class EventMessage : Dictionary<string, object>, ICloneable
	{
		public static readonly string[] RequiredAttributesNames = { "Name", "CreateTime", "Scope" };
		public static readonly string[] OptionalAttributesNames = { "CorrelationKey", "ReplacementKey", "RelevanceInterval" };
		public static readonly string[] ProhibitedAttributesNames =
			{ "EID", "Number", "ServerName", "HostName", "HostRole", "PublisherTypeString", "PublisherContractString", "PublisherID", "ServicesKeys" };
		/// <summary>
		/// The three lists joined in order: 3 required, 3 optional and 9 prohibited names, 15 in
		/// all.
		/// </summary>
		public static readonly string[] AllAttributesNames =
			RequiredAttributesNames.Concat(OptionalAttributesNames).Concat(ProhibitedAttributesNames).ToArray();

		/// <summary>
		/// Copies every entry of the given dictionary; no comparer is passed, so the default
		/// case-sensitive string comparer applies and "name" is a different attribute from "Name".
		/// </summary>
		public EventMessage(IDictionary<string, object> attributes) : base(attributes ?? throw new ArgumentNullException("attributes")) { }
		/// <summary>
		/// Deserialization constructor used by the Dictionary's ISerializable support.
		/// </summary>
		private EventMessage(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Guid.Empty when the attribute is absent, so events without an EID all share one identity
		/// in the comparer below.
		/// </summary>
		public Guid EID { get { return ReadGuid("EID"); } }
		public string Name { get { return Read<string>("Name"); } }
		/// <summary>
		/// Read&lt;T&gt; needs the stored value to be a boxed DateTime; a CreateTime stored as text
		/// reads as default(DateTime), not parsed.
		/// </summary>
		public DateTime CreateTime { get { return Read<DateTime>("CreateTime"); } }
		public EventScope Scope { get { return Read<EventScope>("Scope"); } }
		public Guid ReplacementKey { get { return ReadGuid("ReplacementKey"); } }
		public Guid CorrelationKey { get { return ReadGuid("CorrelationKey"); } }
		public TimeSpan RelevanceInterval
		{
			// The value is parsed from its text, so both a TimeSpan and a string such as
			// "00:05:00" give five minutes; text that is not a time span throws FormatException,
			// while a missing or null value gives TimeSpan.Zero.
			get { object v; return TryGetValue("RelevanceInterval", out v) && v != null ? TimeSpan.Parse(v.ToString()) : TimeSpan.Zero; }
		}
		public string HostName { get { return Read<string>("HostName"); } set { this["HostName"] = value; } }
		public string HostRole { get { return Read<string>("HostRole"); } set { this["HostRole"] = value; } }

		/// <summary>Services the event has passed through (kept as a comma-separated attribute).</summary>
		public Guid[] ServicesKeys
		{
			get
			{
				object v;
				// A missing or null attribute gives an empty array, never null.
				if (!TryGetValue("ServicesKeys", out v) || v == null) return new Guid[0];
				// Empty pieces are dropped, so "a,,b" yields two items; any piece that is not a
				// GUID makes Guid.Parse throw FormatException.
				return v.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Guid.Parse).ToArray();
			}
			// Null is stored as an empty string, which the getter reads back as an empty array.
			set { this["ServicesKeys"] = String.Join(",", (value ?? new Guid[0]).Select(g => g.ToString())); }
		}

		/// <summary>
		/// The `is` test is false for null, so a null value also yields default(T).
		/// </summary>
		private T Read<T>(string name) { object v; return TryGetValue(name, out v) && v is T ? (T)v : default(T); }
		private Guid ReadGuid(string name)
		{
			object v;
			if (!TryGetValue(name, out v) || v == null) return Guid.Empty;
			// Non-Guid values are parsed from their text; unparsable text throws FormatException.
			return v is Guid ? (Guid)v : Guid.Parse(v.ToString());
		}

		/// <summary>
		/// Copies the entries into a new message; the attribute values themselves are shared with
		/// the original.
		/// </summary>
		public object Clone() { return new EventMessage(this); }
		public override string ToString() { return Name + " {" + EID + "}"; }

		/// <summary>Events are the same event when their EIDs match.</summary>
		public sealed class EventMessageGuidEqualityComparer : IEqualityComparer<EventMessage>
		{
			public bool Equals(EventMessage x, EventMessage y)
			{
				// Also covers both being null.
				if (ReferenceEquals(x, y)) return true;
				return x != null && y != null && x.EID == y.EID;
			}
			/// <summary>
			/// Null hashes to 0; non-null events hash by EID, consistent with Equals.
			/// </summary>
			public int GetHashCode(EventMessage obj) { return obj == null ? 0 : obj.EID.GetHashCode(); }
		}
	}

	/// <summary>Named values exchanged between event services (a serializable dictionary).</summary>
	[Serializable]
	public sealed class EventMessageEnvelope : Dictionary<string, object>
	{
		public EventMessageEnvelope() { }
		private EventMessageEnvelope(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
