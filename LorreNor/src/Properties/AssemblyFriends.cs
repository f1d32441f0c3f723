using System.Runtime.CompilerServices;

// LorreNor.DocumentFlow is built on internals of this assembly; the tests reach the same internals.
[assembly: InternalsVisibleTo("LorreNor.DocumentFlow")]
[assembly: InternalsVisibleTo("LorreNor.Tests")]
