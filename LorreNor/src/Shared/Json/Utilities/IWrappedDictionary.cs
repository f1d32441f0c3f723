/*
 * Non-generic dictionary wrapper that exposes the underlying dictionary object.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.Shared.Json.Utilities
{
    internal interface IWrappedDictionary : IDictionary
    {
        object UnderlyingDictionary { get; }
    }
}
