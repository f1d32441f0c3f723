/*
 * Concrete host that only passes the engine and services to the base constructor.
 */
using LorreNor.Shared;

namespace LorreNor.GenericHost
{
    internal class ApplicationHost : AbstractHost
    {
        public ApplicationHost(IHostEngineService hostEngine, IServiceCollection services) : base(hostEngine, services)
        {
        }
    }
}
