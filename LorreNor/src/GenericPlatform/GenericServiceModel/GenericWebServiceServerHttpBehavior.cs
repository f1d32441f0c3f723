using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Endpoint behavior for web HTTP endpoints that sets the instance provider and operation
    /// selector, and adds cross-origin handling when Options is set.
    /// </summary>
    class GenericWebServiceServerHttpBehavior : WebHttpBehavior
    {
        internal GenericWebServiceServerCorsOptions Options { get; set; }

        public override void AddBindingParameters(
            ServiceEndpoint endpoint, 
            BindingParameterCollection bindingParameters)
        {
            base.AddBindingParameters(endpoint, bindingParameters);

            // Registers this behavior itself as a binding parameter so it can be found there by
            // type; a null collection is skipped.
            if (bindingParameters != null)
                bindingParameters.Add(this);
        }

        public override void ApplyDispatchBehavior(
            ServiceEndpoint endpoint, 
            EndpointDispatcher endpointDispatcher)
        {
            // The cast assumes a GenericWebServiceServerServiceEndpoint; any other endpoint type
            // throws InvalidCastException here.
            endpointDispatcher.DispatchRuntime.InstanceProvider = ((GenericWebServiceServerServiceEndpoint)endpoint).GetInstanceProvider();

            // Mono's WebHttpBehavior gives every dispatch operation the formatter of its contract operation; the
            // generic catch-all operation has none, so it is set aside while the base behavior runs.
            var genericOperations = endpointDispatcher.DispatchRuntime.Operations.Where(o => endpoint.Contract.Operations.Find(o.Name) == null).ToList();
            foreach (var operation in genericOperations)
                endpointDispatcher.DispatchRuntime.Operations.Remove(operation);
            base.ApplyDispatchBehavior(endpoint, endpointDispatcher);
            foreach (var operation in genericOperations)
                endpointDispatcher.DispatchRuntime.Operations.Add(operation);

            GenericWebServiceServerCorsOptions options = this.Options;
            // Without options no inspector is added, so no cross-origin headers are ever written.
            if (options != null)
            {
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new MessageInspector(options));
            }
        }
        protected override WebHttpDispatchOperationSelector GetOperationSelector(ServiceEndpoint endpoint) { return new GenericWebServiceServerOperationSelector(endpoint); }

        private class MessageInspector : IDispatchMessageInspector
        {
            private readonly GenericWebServiceServerCorsOptions corsOptions;
            public MessageInspector(GenericWebServiceServerCorsOptions corsOptions)
            {
                this.corsOptions = corsOptions;
            }

            public object AfterReceiveRequest(
                ref System.ServiceModel.Channels.Message request, 
                IClientChannel channel, 
                InstanceContext instanceContext)
            {
                // The returned value comes back as correlationState in BeforeSendReply; null means
                // no Origin header, and the reply is then left untouched.
                StateMessage stateMessage = null;

                HttpRequestMessageProperty requestProperty = null;
                if (request.Properties.ContainsKey(HttpRequestMessageProperty.Name)) {
                    requestProperty = request.Properties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
                }
                if (requestProperty != null)
                {
                    string origin = requestProperty.Headers["Origin"];
                    if (!string.IsNullOrEmpty(origin))
                    {
                        stateMessage = new StateMessage();
                        // A preflight request gets an empty reply prepared here, which later
                        // replaces whatever the operation produced.
                        if (requestProperty.Method == "OPTIONS")
                        {
                            stateMessage.Message =
                                System.ServiceModel.Channels.Message.CreateMessage(request.Version, null);
                        }
                        request.Properties.Add("CrossOriginResourceSharingState", stateMessage);
                    }
                }

                return stateMessage;
            }

            public void BeforeSendReply(
                ref System.ServiceModel.Channels.Message reply,
                object correlationState)
            {
                StateMessage stateMessage = correlationState as StateMessage;
                if (stateMessage == null)
                    return;

                // Swaps in the empty preflight reply.
                if (stateMessage.Message != null) {
                    reply = stateMessage.Message;
                }

                HttpResponseMessageProperty responseProperty = null;
                if (reply.Properties.ContainsKey(HttpResponseMessageProperty.Name)) {
                    responseProperty = reply.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
                }
                // A reply may carry no HTTP response property, so one is created before headers
                // are set.
                if (responseProperty == null)
                {
                    responseProperty = new HttpResponseMessageProperty();
                    reply.Properties.Add(HttpResponseMessageProperty.Name, responseProperty);
                }

                responseProperty.Headers.Set("Access-Control-Allow-Origin", corsOptions.AccessControlAllowOrigin);

                // Allowed methods and headers go only on preflight replies; other cross-origin
                // replies carry just the allowed origin.
                if (stateMessage.Message != null)
                {
                    responseProperty.Headers.Set("Access-Control-Allow-Methods", corsOptions.AccessControlAllowMethods);
                    responseProperty.Headers.Set("Access-Control-Allow-Headers", corsOptions.AccessControlAllowHeaders);
                }
            }

            private class StateMessage
            {
                public System.ServiceModel.Channels.Message Message;
            }
        }
    }}
