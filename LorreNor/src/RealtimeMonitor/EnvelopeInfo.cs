/*
 * Parses an Env element into one envelope holding process, computer, counter metadata and counter
 * snapshot sections, plus a read-only list of messages. Children are read in document order, and
 * two caller-owned maps carry shared state: hosts, keyed by host id, and the optional processes
 * map, keyed by process id. HI elements add hosts to the map, and later CMI, CSI and Msg elements
 * look up their host there, so an HI must come before the elements that use it. After parsing,
 * each message points back to its envelope. If the envelope has no CI but a message refers to
 * computer id 0, the local machine's info is filled in.
 */
namespace LorreNor.RealtimeMonitor
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Xml;

    /// <summary>
    /// An envelope is a collection of messages held under a single envelope tag
    /// </summary>
    public class EnvelopeInfo : ICloneable
    {
        /// <summary>
        /// Reads forward to the first Env start element and parses its subtree. Returns false with
        /// info null when the reader is null or no Env is found.
        /// </summary>
        public static bool TryParse( XmlReader reader, long regid, ConcurrentDictionary<Guid, HostInfo> hosts, out EnvelopeInfo info, ConcurrentDictionary<int, ProcessInfo> processes = null )
        {
            info = null;
            if ( reader == null )
            {
                return false;
            }
            while ( reader.Read() )
            {
                if ( reader.IsStartElement( "Env" ) )
                {
                    return TryParseEnvelope( reader.ReadSubtree(), regid, hosts, out info,processes );
                }
            }
            return false;
        }

        private static bool TryParseEnvelope( XmlReader reader, long regid, ConcurrentDictionary<Guid, HostInfo> hosts, out EnvelopeInfo info, ConcurrentDictionary<int, ProcessInfo> processes = null )
        {
            // Callers get a new empty instance even when parsing fails, with Messages left null.
            info = new EnvelopeInfo();
            if (reader == null)
                return false;
            
            // Each section variable holds the last matching element seen, so a repeated PI, CI,
            // CMI or CSI replaces the earlier one.
            ProcessInfo processInfo = null;
            ComputerInfo computerInfo = null;
            HostInfo hostInfo = null;
            CounterMetadataInfo counterMetadataInfo = null;
            CounterSnapshotInfo counterSnapshotInfo = null;
            var messages = new List<MessageInfo>();

            // Any exception during the walk makes the method return false. This includes the one
            // thrown when hosts is null and an HI, CMI, CSI or Msg element appears.
            try
            {
                while ( reader.Read() )
                {
                    if ( reader.IsStartElement( "PI" ) )
                    {
                        LorreNor.RealtimeMonitor.ProcessInfo.TryParse( reader.ReadSubtree(), out processInfo );

                        // if the captured processes map is set, all incoming process informations (which are not null)
                        // will be added here if not already preregistered

                        if (processes != null && processInfo != null)
                        {
                            // The update delegate returns the existing value, so an id already in
                            // the map keeps its earlier ProcessInfo and the new one is not stored.
                            processes.AddOrUpdate(processInfo.Id, processInfo, (id, info1) => info1);
                        }
                    }

                    if ( reader.IsStartElement( "CI" ) )
                    {
                        LorreNor.RealtimeMonitor.ComputerInfo.TryParse( reader.ReadSubtree(), out computerInfo );
                    }

                    if( reader.IsStartElement( "HI" ) )
                    {
                        // Hosts are stored by Id under the same rule: an id already present keeps
                        // its first HostInfo, and later HI elements for that id do not replace it.
                        if( HostInfo.TryParse( reader.ReadSubtree(), out hostInfo ) )
                            hosts.AddOrUpdate( hostInfo.Id, hostInfo, (guid,info1) => info1);
                    }

                    if( reader.IsStartElement( "CMI" ) )
                    {
                        // On a hit, the shared HostInfo from the map is attached. On a miss, a
                        // placeholder with only Id set is attached but not added to the map.
                        if (LorreNor.RealtimeMonitor.CounterMetadataInfo.TryParse(reader.ReadSubtree(), out counterMetadataInfo))
                            counterMetadataInfo.Host = hosts.TryGetValue( counterMetadataInfo.HostId, out var value ) ? value : new HostInfo { Id = counterMetadataInfo.HostId };
                    }

                    if( reader.IsStartElement( "CSI" ) )
                    {
                        if( LorreNor.RealtimeMonitor.CounterSnapshotInfo.TryParse( reader.ReadSubtree(), out counterSnapshotInfo ) )
                            counterSnapshotInfo.Host = hosts.TryGetValue( counterSnapshotInfo.HostId, out var value ) ? value : new HostInfo { Id = counterSnapshotInfo.HostId };
                    }

                    if ( reader.IsStartElement( "Msg" ) )
                    {
                        if( MessageInfo.TryParse( reader.ReadSubtree(), out var message ) )
                        {
                            messages.Add( message );
                            // Uses the same lookup as the counter sections, so a message whose
                            // host id is not registered gets a placeholder HostInfo.
                            message.Host = hosts.TryGetValue( message.HostId, out var value ) ? value : new HostInfo { Id = message.HostId };
                            // A PI seen earlier in this envelope takes precedence. Otherwise the
                            // processes map is consulted, falling back to a placeholder with the
                            // message's id; with no map and no PI, Process is left unset.
                            if (processInfo != null)
                                message.Process = processInfo;
                            else
                            {
                                // otherwise, try using the process tracker map to retrieve the process information
                                if (processes != null)
                                    message.Process = processes.TryGetValue(message.ProcessInfoId, out var v) ? v : new ProcessInfo { Id = message.ProcessInfoId };
                            }
                        }
                    }
                }
            } catch ( Exception )
            {
                return false;
            }
            info.RegId = regid;
            info.ComputerInfo = computerInfo;
            info.ProcessInfo = processInfo;
            info.CounterMetadataInfo = counterMetadataInfo;
            info.CounterSnapshotInfo = counterSnapshotInfo;
            // Back-references are set only after every section is assigned, so each message points
            // to the finished envelope.
            foreach (var msg in messages) msg.EnvelopeInfo = info;
            // Read-only wrapper: through ICollection, Add and Remove throw NotSupportedException.
            info.Messages = new ReadOnlyCollection<MessageInfo>( messages);
            // For example, an envelope with no CI and one message whose ComputerInfoId is 0 gets
            // GetCurrentComputerInfo, which resolves DNS for this machine. An envelope that has a
            // CI keeps that one.
            if( info.ComputerInfo == null && info.Messages.Any( x => x.ComputerInfoId == 0 ) )
            {
                info.ComputerInfo = ComputerInfo.GetCurrentComputerInfo();
            }
            return true;
        }

        public long RegId { get; private set; }
        
        public ICollection<MessageInfo> Messages { get; private set; }
        
        public ComputerInfo ComputerInfo { get; private set; }

        public ProcessInfo ProcessInfo { get; private set; }

        public CounterMetadataInfo CounterMetadataInfo { get; private set; }
        
        public CounterSnapshotInfo CounterSnapshotInfo { get; private set; }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            // Messages must be non-null, as on any envelope parsed with a true result. The clone's
            // message list is an ObservableCollection rather than read-only.
            EnvelopeInfo envInfo = new EnvelopeInfo();
            envInfo.RegId = this.RegId;
            envInfo.ProcessInfo = this.ProcessInfo != null ? this.ProcessInfo.Clone() as ProcessInfo : null;
            envInfo.ComputerInfo = this.ComputerInfo != null ? this.ComputerInfo.Clone() as ComputerInfo : null;
            envInfo.Messages =
                new ObservableCollection<MessageInfo>(
                    this.Messages.Select(p => p.Clone()));
            return envInfo;
        }
    }
}
