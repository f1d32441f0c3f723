
/*
 * Internal host engine contract that additionally exposes an IApplicationHost through AppHost.
 */
namespace LorreNor.GenericHost
{
    using LorreNor.Shared;

    internal interface IInnerHostEngineService : IHostEngineService
    {
        IApplicationHost AppHost { get; }
    }
}
