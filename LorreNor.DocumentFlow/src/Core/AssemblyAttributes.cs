using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("LorreNor.DocumentFlow.Tests")]
