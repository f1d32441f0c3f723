/*
 * Exposes shared arrays of several element types, each taken from ArrayHelpers<T>.Empty. Every
 * field is set once when the type is initialized, so all uses of a field share that one array
 * instance.
 */
using System;

namespace LorreNor.Shared
{
    public static class ZeroLengthArrays
    {
            public static readonly object[] ObjectArray = ArrayHelpers<object>.Empty;
            public static readonly System.String[] StringArray = ArrayHelpers<System.String>.Empty;
            public static readonly System.Type[] TypeArray = ArrayHelpers<System.Type>.Empty;
            public static readonly IReadOnlyServiceCollection[] ReadOnlyServiceCollectionArray = ArrayHelpers<IReadOnlyServiceCollection>.Empty;
            public static readonly System.Version[] VersionArray = ArrayHelpers<System.Version>.Empty;
            public static readonly System.Byte[] ByteArray = ArrayHelpers<System.Byte>.Empty;
    }
}
