using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ixrivo.Lorrara.Csr.SharedTypes.Tests")]
