using System.Runtime.CompilerServices;

// 005 (LorreNor) parses its arguments with ProgramArgumentsParser; 004 forwards to TorrilioApplicationHosting.
[assembly: InternalsVisibleTo("LorreNor")]
[assembly: InternalsVisibleTo("Zenmeza.Tests")]
