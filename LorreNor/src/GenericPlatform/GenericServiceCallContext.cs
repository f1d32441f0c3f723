/*
 * Holds everything one generic service call needs in a single object: the cancellation token, the
 * request and response headers, the contract type and its generic arguments, the target method,
 * and the arguments paired with their parameters. It also carries a profiling entry and two
 * service providers. Values are set once in the constructor and only read back through getters.
 * The same context is what IGenericServiceController receives in both TryResolve and Finalize.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Threading;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
	internal sealed class GenericServiceCallContext
	{
		/// <summary>
		/// Each argument is stored exactly as given, with no null checks, so a null passed in comes
		/// back as null from the matching property.
		/// </summary>
		public GenericServiceCallContext(CancellationToken cancellationToken, NameValueCollection requestHeaders, NameValueCollection responseHeaders, Type contractType, Type[] genericArguments, MethodInfo methodInfo, IList<KeyValuePair<ParameterInfo, object>> arguments, IProfilingEntry profilingEntry, IServiceProvider callEnvi, IServiceProvider domainEnvi)
		{
			this.cancellationToken = cancellationToken;
			this.requestHeaders = requestHeaders;
			this.responseHeaders = responseHeaders;
			this.contractType = contractType;
			this.methodInfo = methodInfo;
			this.arguments = arguments;
			this.profilingEntry = profilingEntry;
			this.callEnvi = callEnvi;
			this.domainEnvi = domainEnvi;
			this.genericArguments = genericArguments;
		}

		public CancellationToken CancellationToken { get { return this.cancellationToken; } }
		public NameValueCollection RequestHeaders { get { return this.requestHeaders; } }
		public NameValueCollection ResponseHeaders { get { return this.responseHeaders; } }
		public Type ContractType { get { return this.contractType; } }
		public Type[] GenericArguments { get { return this.genericArguments; } }
		public MethodInfo MethodInfo { get { return this.methodInfo; } }
		/// <summary>
		/// Each pair links a ParameterInfo of MethodInfo to the value supplied for it.
		/// </summary>
		public IList<KeyValuePair<ParameterInfo, object>> Arguments { get { return this.arguments; } }
		public IProfilingEntry ProfilingEntry { get { return this.profilingEntry; } }
		/// <summary>
		/// CallEnvi and DomainEnvi are two separate providers, and nothing here falls back from one
		/// to the other.
		/// </summary>
		public IServiceProvider CallEnvi { get { return this.callEnvi; } }
		public IServiceProvider DomainEnvi { get { return this.domainEnvi; } }

		private readonly CancellationToken cancellationToken;
		private readonly NameValueCollection requestHeaders;
		private readonly NameValueCollection responseHeaders;
		private readonly Type contractType;
		private readonly MethodInfo methodInfo;
		private readonly IList<KeyValuePair<ParameterInfo, object>> arguments;
		private readonly IProfilingEntry profilingEntry;
		private readonly IServiceProvider callEnvi;
		private readonly IServiceProvider domainEnvi;
		private readonly Type[] genericArguments;
	}
}
