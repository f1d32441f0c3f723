/*
 * Mutable criteria holder, a name and a property map, with no logic.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System.Collections.Generic;

    public class StoredObjectFilter
    {
        public string Name { get; set; }

        public IDictionary<string, string> Properties { get; set; }
    }
}
