/*
 * Turns a call on a contract method into an HTTP request described by the method's
 * WebOperationAttribute. Arguments are bound by parameter name into the URI template, except that
 * for any method other than GET the last argument becomes the request body. The reply is either
 * handed back as a raw stream or deserialized from JSON into the method's return type. Both
 * SafeInvoke variants go to InternalInvoke, and the instrumentation service passed to the explicit
 * one is not used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel.Web;
using LorreNor.GenericPlatform.GenericServiceModel;
using LorreNor.Instrumentation;
using Newtonsoft.Json;

namespace LorreNor.GenericPlatform.Communication
{
    internal sealed class WebServiceContractSupplier : IServiceContractSupplier, GenericServiceModel.IServiceContractSupplier
    {
        public WebServiceContractSupplier(Type contractType, Uri basePath)
        {
            this.basePath = basePath;
            this.ContractType = contractType;
        }

        private readonly Uri basePath;

        public Object InternalInvoke(MethodInfo methodInfo, Object[]parameters)
        {
            // The method must carry WebOperationAttribute; its UriTemplate and Method drive the
            // whole request.
            WebOperationAttribute restMethod = methodInfo.GetCustomAttribute<WebOperationAttribute>();
            UriTemplate restUriTemplate = new UriTemplate(restMethod.UriTemplate);
            Dictionary<string, string> uriParameters = new Dictionary<string, string>();
            ParameterInfo[] methodParameters = methodInfo.GetParameters();
            // Arguments are matched to formal parameters by position, so their counts must agree
            // before any binding happens.
            if (methodParameters.Length!= parameters.Length) throw new ArgumentException("Количество входных аргументов не соответствует формальным параметрам метода", nameof(parameters));

            // The comparison is ordinal and case-sensitive, so only exactly "GET" skips the body.
            // Every other method needs at least one argument to serve as the body.
            Boolean useBody = restMethod.Method != "GET";
            if (useBody && parameters.Length == 0) throw new ArgumentException("Отсутствие аргументов недопустимо для HTTP метода " + restMethod.Method, nameof(parameters));

            // For a POST method (string id, Order order), id is bound into the URI and order is
            // sent as the body. For the same signature with GET, both would be bound into the URI.
            Int32 parametersLength = useBody ? methodParameters.Length - 1 : methodParameters.Length;
            for (Int32 i = 0; i < parametersLength; i++)
            {
                // Each URI value is the argument's ToString() text, keyed by the formal parameter
                // name used in the template.
                uriParameters.Add(methodParameters[i].Name, parameters[i].ToString());
            }

            Uri uri = restUriTemplate.BindByName(this.basePath, uriParameters);
            HttpRestRequest httpRequest = HttpRestRequest.Create(uri.ToString());
            httpRequest.Method = restMethod.Method;

            // The body is always the last argument, regardless of its parameter name.
            if (useBody) httpRequest.SetBody(parameters[parameters.Length - 1]);

            // Methods returning Stream, or a type derived from it, get the response stream unread.
            // A failed request surfaces as a WebFaultException carrying the HTTP status code.
            if (typeof(System.IO.Stream).IsAssignableFrom(methodInfo.ReturnType))
            {
                System.IO.Stream stream;
                System.Net.HttpStatusCode code;
                if (!httpRequest.TryGetResponseStream(out stream, out code)) throw new WebFaultException(code);
                return stream;
            }
            else
            {
                HttpRestResponse httpResponse = httpRequest.Execute();
                // All other return types are read whole and deserialized with Json.NET into
                // methodInfo.ReturnType.
                return JsonConvert.DeserializeObject(httpResponse.Content, methodInfo.ReturnType);
            }
        }

        #region IServiceContractSupplier

        public Type ContractType { get; private set; }

        public Object SafeInvoke(MethodInfo methodInfo, Object[]parameters)
        {
            return InternalInvoke(methodInfo, parameters);
        }

        Object GenericServiceModel.IServiceContractSupplier.SafeInvoke(IInstrumentationService instrumentationService, MethodInfo methodInfo, Object[] parameters)
        {
            return InternalInvoke(methodInfo, parameters);
        }
        
        public Boolean CanCastTo(Type fromType, Object o)
        {
            // Like the other supplier, the object is ignored and only the contract type is checked
            // against fromType.
            return fromType.IsAssignableFrom(this.ContractType);
        }

        #endregion
    }
}
