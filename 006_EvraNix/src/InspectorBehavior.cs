/*
 * WCF endpoint behavior that, on a client endpoint, creates an EvraNixApmClientMessageInspector
 * and adds it to the client runtime so outgoing calls are traced; the binding, dispatcher and
 * validation hooks do nothing.
 */
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace EvraNix
{
    public class InspectorBehavior : IEndpointBehavior
    {
        public EvraNixApmClientMessageInspector myMessageInspector;
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // One inspector per ApplyClientBehavior call, shared by every call made through that
            // client runtime.
            myMessageInspector = new EvraNixApmClientMessageInspector();
            clientRuntime.MessageInspectors.Add(myMessageInspector);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
