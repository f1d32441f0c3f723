/*
 * Serves script transport calls concurrently on one shared instance, so its fields are set once in
 * the constructor and only read afterwards. Every call follows the same path: ReadRequest decodes
 * the request, ToNamedParameters rebuilds the named parameters, the work runs, and WriteResponse
 * encodes the answer. Script and command calls go through GetPlugin, which checks cancellation and
 * looks up the caller's sandbox plug-in. System commands skip GetPlugin and run on the engine
 * service directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading;
using GalveBex.BlobInfrastructure;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// Server side of the script transport (the counterpart of ClientScriptTransportService): reads a length-prefixed JSON
	/// request, runs the script or command through the script engine plug-in of the caller's sandbox domain (system
	/// commands through the engine itself) and answers with a length-prefixed JSON response.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
	sealed class ServerScriptTransportService : IScriptTransportService
	{
		readonly ScriptEngineService scriptEngineService;
		readonly ISandboxService sandboxService;
		readonly CancellationToken cancellationToken;

		/// <summary>
		/// sandboxService may be null; then every script and command call fails in GetPlugin, while
		/// system commands still run.
		/// </summary>
		public ServerScriptTransportService(ScriptEngineService scriptEngineService, ISandboxService sandboxService, ICachedBlobService cachedBlobService, CancellationToken cancellationToken)
		{
			if (scriptEngineService == null) throw new ArgumentNullException("scriptEngineService");
			this.scriptEngineService = scriptEngineService;
			this.sandboxService = sandboxService;
			this.cancellationToken = cancellationToken;
		}

		static TRequest ReadRequest<TRequest>(Stream request)
		{
			var reader = new RemoteStreamReader(request);
			var lengthBuffer = new byte[4];
			// ReadBlock loops until it has all four prefix bytes, so a short network read does not
			// count as an empty request. Fewer than four bytes in the whole stream means the
			// request is empty.
			if (reader.ReadBlock(lengthBuffer, 0, 4) != 4)
				throw new ScriptRemoteExecutionException("Запрос на исполнение скрипта пуст.");
			// The prefix is decoded in machine byte order, and the JSON reader sees only that many
			// bytes. A negative length throws from TransportSubStream, and a stream ending early
			// throws EndOfStreamException.
			using (var json = new JsonTextReader(new StreamReader(new TransportSubStream(request, BitConverter.ToInt32(lengthBuffer, 0)))))
				return HttpInvoker.CreateJsonSerializer().Deserialize<TRequest>(json);
		}

		static Stream WriteResponse(ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack)
		{
			var nps = new List<TransportNamedParameter>();
			var ps = new List<TransportParameter>();
			foreach (KeyValuePair<string, ScriptNamedParameter> p in namedParameters)
				nps.Add(new TransportNamedParameter(p.Value.ParameterName, p.Value.ParameterType, p.Value.ParameterValue));
			foreach (ScriptValueContainer p in executionStack)
				ps.Add(new TransportParameter(p.ParameterType, p.ParameterValue));
			var response = new ScriptTransportResponse(nps.ToArray(), ps.ToArray());
			// The body is serialized to a separate buffer first because its length must be written
			// before it. CloseOutput = false keeps that buffer open after the writer is disposed,
			// so its Length and CopyTo still work.
			var body = new MemoryStream();
			using (var writer = new JsonTextWriter(new StreamWriter(body)) { CloseOutput = false })
			{
				HttpInvoker.CreateJsonSerializer().Serialize(writer, response, typeof(ScriptTransportResponse));
				writer.Flush();
			}
			var result = new MemoryStream();
			// For example, a 120-byte body gives a 124-byte result whose first four bytes encode
			// 120.
			result.Write(BitConverter.GetBytes((int)body.Length), 0, 4);
			body.Position = 0;
			body.CopyTo(result);
			result.Position = 0;
			return result;
		}

		static ScriptNamedParameters ToNamedParameters(IEnumerable<TransportNamedParameter> parameters)
		{
			var result = new ScriptNamedParameters();
			// A request without named parameters yields an empty set rather than null.
			foreach (var p in parameters ?? Enumerable.Empty<TransportNamedParameter>())
				result.SetValue(p.ParameterName, p.ParameterValue, p.ParameterType);
			return result;
		}

		static ScriptExecutionStack Returning(object value)
		{
			var stack = new ScriptExecutionStack();
			// A null result is wrapped as a null value typed object, because value.GetType() would
			// throw on null.
			stack.Push(value == null ? ScriptValueContainer.CreateNullValue(typeof(object)) : ScriptValueContainer.Create(value, value.GetType()));
			return stack;
		}

		IScriptEnginePluginService GetPlugin(string callerAddress)
		{
			// The check comes before the plug-in lookup, so script and command calls stop once the
			// token is cancelled.
			cancellationToken.ThrowIfCancellationRequested();
			var plugin = sandboxService == null ? null : sandboxService.GetSandboxPlugin<IScriptEnginePluginService>(CatalogAddress.Parse(callerAddress));
			if (plugin == null)
				throw new ScriptRemoteExecutionException("Для вызывающего [" + callerAddress + "] не найден модуль исполнения скриптов.");
			return plugin;
		}

		public Stream Execute(Stream request)
		{
			var r = ReadRequest<ScriptTransportRequest>(request);
			var stack = new ScriptExecutionStack();
			// Arguments are pushed in the order they arrive in the request; a missing stack means
			// none.
			foreach (var p in r.ExecutionStack ?? new TransportParameter[0])
				stack.Push(ScriptValueContainer.Create(p.ParameterValue, p.ParameterType));
			var namedParameters = ToNamedParameters(r.NamedParameters);
			var result = (InternalScriptExecutionResult)GetPlugin(r.CallerAddress).ExecuteScript(r.CallerAddress, r.ScriptLanguage, r.ScriptText, namedParameters, stack);
			return WriteResponse(result.ContextParameters, result.ResultStack);
		}

		public Stream ExecuteCommand(Stream request)
		{
			var r = ReadRequest<CommandTransportRequest>(request);
			var namedParameters = ToNamedParameters(r.NamedParameters);
			var value = GetPlugin(r.CallerAddress).ExecuteCommand(r.CallerAddress, r.ModuleKey, r.FunctionName, namedParameters);
			// The same named parameter set handed to the command is written back, so any values
			// the command set on it reach the caller.
			return WriteResponse(namedParameters, Returning(value));
		}

		public Stream ExecuteSystemCommand(Stream request)
		{
			var r = ReadRequest<CommandTransportRequest>(request);
			var namedParameters = ToNamedParameters(r.NamedParameters);
			return WriteResponse(namedParameters, Returning(scriptEngineService.ExecuteSystemCommand(r.ModuleKey, r.FunctionName, namedParameters)));
		}
	}
}
