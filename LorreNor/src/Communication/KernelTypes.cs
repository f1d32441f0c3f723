using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreNor.Communication
{
	/// <summary>Base of every communication failure.</summary>
	[Serializable]
	public class CommunicationException : Exception
	{
		public CommunicationException() { }
		public CommunicationException(string message) : base(message) { }
		public CommunicationException(string message, Exception innerException) : base(message, innerException) { }
		protected CommunicationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A fault the remote side reported, with its id and detail object.</summary>
	[Serializable]
	public class CommunicationFaultException : CommunicationException
	{
		public CommunicationFaultException(string message, Exception innerException) : base(message, innerException) { Id = Guid.NewGuid(); }
		protected CommunicationFaultException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Id = (Guid)info.GetValue("FaultId", typeof(Guid));
			DetailValue = info.GetValue("DetailValue", typeof(object));
		}
		public Guid Id { get; private set; }
		public object DetailValue { get; protected set; }
		/// <summary>Declared type of the detail (the generic argument for typed faults).</summary>
		public Type DetailType { get; protected set; }

		/// <summary>What is sent to the remote side about this fault.</summary>
		internal virtual void GetDetail(out Guid id, out string exceptionType, out Type detailType, out object detailValue)
		{
			id = Id;
			exceptionType = GetType().FullName;
			detailValue = DetailValue;
			detailType = DetailType ?? (detailValue == null ? null : detailValue.GetType());
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("FaultId", Id);
			info.AddValue("DetailValue", DetailValue);
		}
	}

	/// <summary>Names a communication context a client may open.</summary>
	[Serializable]
	public sealed class ContextDescription
	{
		public ContextDescription(string contextName, string transportName)
		{
			if (String.IsNullOrEmpty(contextName)) throw new ArgumentNullException("contextName");
			ContextName = contextName;
			TransportName = transportName;
		}
		public string ContextName { get; private set; }
		public string TransportName { get; private set; }
		public override string ToString() { return ContextName + "/" + TransportName; }
	}

	/// <summary>An opened client communication context.</summary>
	public sealed class ClientContext
	{
		public ClientContext(ContextDescription description)
		{
			if (description == null) throw new ArgumentNullException("description");
			Description = description;
			Id = Guid.NewGuid();
		}
		public Guid Id { get; private set; }
		public ContextDescription Description { get; private set; }
		public string Name { get { return Description.ContextName; } }
	}

	/// <summary>Marker contract of parts exported as communication services.</summary>
	public interface ICommunicationExport { }
}

namespace LorreNor.Communication.Transport
{
	/// <summary>A transport channel a server has opened.</summary>
	[Serializable]
	public sealed class TransportChannelInfo
	{
		public TransportChannelInfo(string name, Uri address, bool isDefault)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name; Address = address; IsDefault = isDefault;
		}
		public string Name { get; private set; }
		public Uri Address { get; private set; }
		public bool IsDefault { get; private set; }
	}

	/// <summary>Which transports a server context accepts, by channel name.</summary>
	[Serializable]
	public sealed class TransportRules
	{
		private readonly HashSet<string> allowed;
		public TransportRules(IEnumerable<string> allowedChannels)
		{
			allowed = new HashSet<string>(allowedChannels ?? new string[0], StringComparer.OrdinalIgnoreCase);
		}
		/// <summary>No channel listed means every channel is allowed.</summary>
		public bool IsAllowed(string channelName) { return allowed.Count == 0 || allowed.Contains(channelName); }
	}
}
