using System;
using System.Collections.Concurrent;
using LorreNor.GenericHost;

// HostJobsTests load the host as Program.Run does, with this hosting service.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LorreNor.Host.Tests")]

namespace LorreNor.Host
{
    /// <summary>
    /// The program's side of hosting, handed to every host (HostEngineSetup.ConfigureHosting): the hosting info
    /// (system name, role) and the queue of hosting requests (shutdown, reload) that Program.Run waits on.
    /// </summary>
    internal sealed class HostingService : MarshalByRefObject, IHostingService, IHostingInfoService
    {
        readonly BlockingCollection<HostingRequest> requests = new BlockingCollection<HostingRequest>();
        readonly HostingInfo info;

        public HostingService(string systemName, string role)
        {
            info = new HostingInfo(systemName, role);
        }

        public override object InitializeLifetimeService() => null;

        public HostingInfo GetInfo() => info;

        public void SendRequest(HostingRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            requests.Add(request);
        }

        /// <summary>The request waiting to be served, if any (it stays queued).</summary>
        public bool TryToGetActualRequest(out HostingRequest request)
        {
            foreach (var r in requests) { request = r; return true; }
            request = null;
            return false;
        }

        internal HostingRequest WaitRequest() => requests.Take();

        /// <summary>A host goes on to its next stage only while no request is waiting.</summary>
        internal bool CanChangeStatus(IHostEngineService service) => !TryToGetActualRequest(out _);
    }
}
