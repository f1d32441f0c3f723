/*
 * Public data types shared by the generic web services: the published service description, a
 * header name constant, the client call result, the server response contract and the caller data
 * of a request. GenericWebServiceInfo is the only one with custom serialization. It writes its
 * values in GetObjectData and reads them back in its protected constructor under the same keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>A generic web service a host publishes: name, version, address part, and where it is offered.</summary>
	[Serializable]
	public class GenericWebServiceInfo : ISerializable
	{
		public GenericWebServiceInfo(string serviceName, string version, string serviceAddressPart, string description, string authorizationContext)
		{
			// An empty name throws ArgumentNullException as well, not only null.
			if (String.IsNullOrEmpty(serviceName)) throw new ArgumentNullException("serviceName");
			ServiceName = serviceName; Version = version; ServiceAddressPart = serviceAddressPart;
			Description = description; AuthorizationContext = authorizationContext;
			Sites = new List<string>();
			Networks = new List<string>();
		}

		/// <summary>Offered only on the listed sites/networks (comma-separated; none: everywhere).</summary>
		public GenericWebServiceInfo(string serviceName, string version, string serviceAddressPart, string description, string authorizationContext,
			string domainName, bool isDiscoverable, string site, string network)
			: this(serviceName, version, serviceAddressPart, description, authorizationContext)
		{
			// DomainName and IsDiscoverable are set only by this constructor; the shorter one
			// leaves them null and false.
			DomainName = domainName;
			IsDiscoverable = isDiscoverable;
			// Replaces the empty lists created by the chained constructor.
			Sites = SplitList(site);
			Networks = SplitList(network);
		}

		protected GenericWebServiceInfo(SerializationInfo info, StreamingContext context)
		{
			// Keys must match those written in GetObjectData; the lists are stored as "baseSites"
			// and "baseNetworks", not under their property names.
			ServiceName = info.GetString("serviceName");
			Version = info.GetString("version");
			ServiceAddressPart = info.GetString("serviceAddressPart");
			Description = info.GetString("description");
			AuthorizationContext = info.GetString("authorizationContext");
			Sites = (List<string>)info.GetValue("baseSites", typeof(List<string>));
			Networks = (List<string>)info.GetValue("baseNetworks", typeof(List<string>));
		}

		public string ServiceName { get; private set; }
		public string Version { get; private set; }
		public string ServiceAddressPart { get; private set; }
		public string Description { get; private set; }
		public string AuthorizationContext { get; private set; }
		public string DomainName { get; private set; }
		public bool IsDiscoverable { get; private set; }
		public virtual IList<string> Sites { get; }
		public virtual IList<string> Networks { get; }

		private static List<string> SplitList(string value)
		{
			// For example, "main, backup,," gives ["main", "backup"], and null gives an empty
			// list.
			return value == null ? new List<string>() : value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
		}

		[SecurityCritical]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("serviceName", ServiceName);
			info.AddValue("version", Version);
			info.AddValue("serviceAddressPart", ServiceAddressPart);
			info.AddValue("description", Description);
			info.AddValue("authorizationContext", AuthorizationContext);
			// The lists are copied into List<string> so the stored type matches the cast in the
			// deserializing constructor, even when an override returns another IList.
			info.AddValue("baseSites", Sites.ToList(), typeof(List<string>));
			info.AddValue("baseNetworks", Networks.ToList(), typeof(List<string>));
		}
		/// <summary>
		/// A service "orders" at version "2" prints as "orders 2".
		/// </summary>
		public override string ToString() { return ServiceName + " " + Version; }
	}

	/// <summary>HTTP header names the generic web services read.</summary>
	public static class GenericWebServiceHeaderNames
	{
		public const string ContentType = "Content-Type";
	}

	/// <summary>Outcome of a generic web service client call: the response object or the error.</summary>
	public sealed class GenericWebServiceRequestResult
	{
		public GenericWebServiceRequestResult(object response) { Response = response; }
		/// <summary>
		/// Error is required, so Succeeded is false only for this constructor; a null response from
		/// the other one still counts as success.
		/// </summary>
		public GenericWebServiceRequestResult(Exception error) { Error = error ?? throw new ArgumentNullException("error"); }
		public object Response { get; private set; }
		public Exception Error { get; private set; }
		public bool Succeeded { get { return Error == null; } }
	}

	/// <summary>What a server invoker hands back for a request message.</summary>
	public interface IGenericServiceServerResponseMessage
	{
		object Result { get; }
		bool IsStream { get; }
	}

	/// <summary>Caller data of a generic service request (who calls, from where, under which id).</summary>
	[Serializable]
	public sealed class GenericCommunicationCallContext
	{
		public GenericCommunicationCallContext(Guid callId, string callerAddress, string userName)
		{
			// Values are stored as given, with no null checks.
			CallId = callId; CallerAddress = callerAddress; UserName = userName;
		}
		public Guid CallId { get; private set; }
		public string CallerAddress { get; private set; }
		public string UserName { get; private set; }
	}
}
