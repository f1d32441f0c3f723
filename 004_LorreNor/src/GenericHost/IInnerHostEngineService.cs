using LorreNor.HostingEngine.ComponentModel;
using LorreNor.Utils;

namespace LorreNor.GenericHost
{
    using LorreNor.Shared;
    using LorreNor.HostingEngine;

    /// <summary>
    /// Host engine service that also exposes its application host inside this assembly.
    /// </summary>
    internal interface IInnerHostEngineService : IHostEngineService
    {
        IApplicationHost AppHost { get; }
    }
}
