using System.Runtime.CompilerServices;

// The host program (host/LorreNor.Host) builds HostEngineSetup and reads the host configuration through internal types.
[assembly: InternalsVisibleTo("LorreNor.Host")]
[assembly: InternalsVisibleTo("LorreNor.Host.Tests")]
