/*
 * Non-generic list wrapper that also exposes the underlying collection object.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace LorreNor.Shared.Json.Utilities
{
    internal interface IWrappedCollection : IList
    {
        object UnderlyingCollection { get; }
    }
}
