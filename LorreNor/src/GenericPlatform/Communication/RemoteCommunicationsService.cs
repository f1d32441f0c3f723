/*
 * Keeps a communication context string set by TryRegisterContexts and, once one is set, builds
 * RemoteInternalCommunicationService instances from a GenericServicesHub. A blank or
 * whitespace-only context is refused with an error message and leaves any earlier registration
 * unchanged. Creation returns false with no context registered.
 */
using LorreNor.Communication;

namespace LorreNor.GenericPlatform.Communication
{
    internal sealed class RemoteCommunicationsService : IRemoteCommunicationsService
    {
        private string clientContext;

        public bool TryRegisterContexts(string contexts, out string errorMessage)
        {
            if (string.IsNullOrWhiteSpace(contexts))
            {
                errorMessage = "Не задан коммуникационный контекст";
                return false;
            }

            clientContext = contexts;
            errorMessage = null;
            return true;
        }

        public bool TryCreateInternalCommunicationService(GenericServicesHub genericServicesHub, out RemoteInternalCommunicationService service)
        {
            if (string.IsNullOrWhiteSpace(clientContext))
            {
                service = null;
                return false;
            }

            service = new RemoteInternalCommunicationService(genericServicesHub, genericServicesHub.Get<IClientContextService>(), clientContext);
            return true;
        }
    }
}
