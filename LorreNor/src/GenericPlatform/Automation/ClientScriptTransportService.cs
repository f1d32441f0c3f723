/*
 * Client side of remote script execution. It turns script parameters into transport objects, posts
 * them through HttpInvoker to one of three endpoints derived from a base URL, and folds the reply
 * back into script structures. Execute sends script text with named parameters and the execution
 * stack. ExecuteCommand and ExecuteSystemCommand send a module key and function name with named
 * parameters only. All three merge the returned named parameters into the caller's collection and
 * return a freshly built execution stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using GalveBex.BlobInfrastructure;
using Newtonsoft.Json;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Automation
{
    class ClientScriptTransportService
    {
        readonly string scriptUrl;
        readonly string commandUrl;
        readonly string systemCommandUrl;
        readonly HttpInvoker http;

        /// <summary>
        /// The blob service is only passed on to HttpInvoker, which uses it to rebuild blobs
        /// received in responses.
        /// </summary>
        public ClientScriptTransportService(ICachedBlobService cachedBlobService, string url)
        {
            if (cachedBlobService == null)
                throw new ArgumentNullException("cachedBlobService");

            if (string.IsNullOrEmpty(url))
                throw new ArgumentException("Value cannot be null or empty.", "url");

            // Trimming comes before reading the last character, so trailing spaces can't hide a
            // separator.
            url = url.Trim();
            char lastChar = url[url.Length - 1];

            if (lastChar == '/' || lastChar == '\\')
            {
                scriptUrl = url + "e";
                commandUrl = url + "c";
                systemCommandUrl = url + "sc";
            }
            else
            {
                scriptUrl = url + "/e";
                commandUrl = url + "/c";
                systemCommandUrl = url + "/sc";
            }

            http = new HttpInvoker(cachedBlobService);
        }

        /// <summary>
        /// Builds a ScriptTransportRequest, posts it to the script endpoint and rebuilds the
        /// result. The final Merge changes namedParameters in place, and the same collection is
        /// returned inside the result.
        /// </summary>
        public InternalScriptExecutionResult Execute(string callerAddress, string scriptLanguage, string scriptText, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack)
        {
            List<TransportNamedParameter> nps = new List<TransportNamedParameter>();
            // Capacity is set from the stack count because every stack entry becomes one transport
            // parameter.
            List<TransportParameter> ps = new List<TransportParameter>(executionStack.Count);

            // Only the dictionary's values are sent, since each value carries its own name.
            foreach (KeyValuePair<string, ScriptNamedParameter> item in namedParameters)
            {
                ScriptNamedParameter p = item.Value;
                nps.Add(new TransportNamedParameter(p.ParameterName, p.ParameterType, p.ParameterValue));
            }

            // Stack entries are sent in the order the stack enumerates them.
            foreach (ScriptValueContainer p in executionStack)
            {
                ps.Add(new TransportParameter(p.ParameterType, p.ParameterValue));
            }

            var request = new ScriptTransportRequest(callerAddress, scriptLanguage, scriptText, nps.ToArray(), ps.ToArray());

            var response = http.Invoke<ScriptTransportRequest, ScriptTransportResponse>(scriptUrl, request);

            var namedParametersReturn = response.NamedParameters;
            var executionStackReturn = response.ExecutionStack;

            var returnedNamedParameters = new ScriptNamedParameters();
            var returnedExecutionStack = new ScriptExecutionStack();

            // Returned named parameters are first gathered into a new collection, so the caller's
            // collection is changed by a single Merge.
            foreach (var p in namedParametersReturn)
            {
                returnedNamedParameters.SetValue(p.ParameterName, p.ParameterValue, p.ParameterType);
            }

            // Each returned value is pushed in the order the response lists it, onto a new stack
            // rather than the caller's.
            foreach (var p in executionStackReturn)
            {
                returnedExecutionStack.Push(ScriptValueContainer.Create(p.ParameterValue, p.ParameterType));
            }

            // The caller's own collection is returned, so anyone holding it sees the merged
            // values.
            namedParameters.Merge(returnedNamedParameters);
            return new InternalScriptExecutionResult(namedParameters, returnedExecutionStack);
        }

        /// <summary>
        /// Same round trip as Execute, but for a named function in a module. No script text or
        /// execution stack is sent, and the request goes to the command endpoint.
        /// </summary>
        public InternalScriptExecutionResult ExecuteCommand(string callerAddress, string moduleKey, string functionName, ScriptNamedParameters namedParameters)
        {
            List<TransportNamedParameter> nps = new List<TransportNamedParameter>();

            foreach (KeyValuePair<string, ScriptNamedParameter> item in namedParameters)
            {
                ScriptNamedParameter p = item.Value;
                nps.Add(new TransportNamedParameter(p.ParameterName, p.ParameterType, p.ParameterValue));
            }

            var request = new CommandTransportRequest(callerAddress, moduleKey, functionName, nps.ToArray());

            // The reply uses the same response type as scripts, so a command can still return
            // stack values.
            var response = http.Invoke<CommandTransportRequest, ScriptTransportResponse>(commandUrl, request);

            var namedParametersReturn = response.NamedParameters;
            var executionStackReturn = response.ExecutionStack;

            var returnedNamedParameters = new ScriptNamedParameters();
            var returnedExecutionStack = new ScriptExecutionStack();

            foreach (var p in namedParametersReturn)
            {
                returnedNamedParameters.SetValue(p.ParameterName, p.ParameterValue, p.ParameterType);
            }

            foreach (var p in executionStackReturn)
            {
                returnedExecutionStack.Push(ScriptValueContainer.Create(p.ParameterValue, p.ParameterType));
            }

            namedParameters.Merge(returnedNamedParameters);
            return new InternalScriptExecutionResult(namedParameters, returnedExecutionStack);
        }
        
        /// <summary>
        /// Identical to ExecuteCommand except that the request goes to the system command endpoint;
        /// the two methods differ only in URL.
        /// </summary>
        public InternalScriptExecutionResult ExecuteSystemCommand(string callerAddress, string moduleKey, string functionName, ScriptNamedParameters namedParameters)
        {
            List<TransportNamedParameter> nps = new List<TransportNamedParameter>();

            foreach (KeyValuePair<string, ScriptNamedParameter> item in namedParameters)
            {
                ScriptNamedParameter p = item.Value;
                nps.Add(new TransportNamedParameter(p.ParameterName, p.ParameterType, p.ParameterValue));
            }

            var request = new CommandTransportRequest(callerAddress, moduleKey, functionName, nps.ToArray());

            var response = http.Invoke<CommandTransportRequest, ScriptTransportResponse>(systemCommandUrl, request);

            var namedParametersReturn = response.NamedParameters;
            var executionStackReturn = response.ExecutionStack;

            var returnedNamedParameters = new ScriptNamedParameters();
            var returnedExecutionStack = new ScriptExecutionStack();

            foreach (var p in namedParametersReturn)
            {
                returnedNamedParameters.SetValue(p.ParameterName, p.ParameterValue, p.ParameterType);
            }

            foreach (var p in executionStackReturn)
            {
                returnedExecutionStack.Push(ScriptValueContainer.Create(p.ParameterValue, p.ParameterType));
            }

            namedParameters.Merge(returnedNamedParameters);
            return new InternalScriptExecutionResult(namedParameters, returnedExecutionStack);
        }
    }
}
