using System.Collections.Generic;

namespace LorreNor.Shared.Json.Serialization
{
    /// <summary>
    /// Gets extension data for an object during serialization.
    /// </summary>
    /// <param name="o">The object to set extension data on.</param>
    /// <returns>The extension data for the specified object.</returns>
    public delegate IEnumerable<KeyValuePair<object, object>> ExtensionDataGetter(object o);
}
