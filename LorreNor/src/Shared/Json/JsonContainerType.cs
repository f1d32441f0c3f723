/*
 * Kinds of JSON container: object, array or constructor, with None as zero.
 */
using System;

namespace LorreNor.Shared.Json
{
    internal enum JsonContainerType
    {
        None = 0,
        Object = 1,
        Array = 2,
        Constructor = 3
    }
}
