using System.Runtime.CompilerServices;

// LorreNor parses its arguments with ProgramArgumentsParser and forwards to TorrilioApplicationHosting.
[assembly: InternalsVisibleTo("LorreNor")]
[assembly: InternalsVisibleTo("Zenmeza.Tests")]
