/*
 * XML-serializable node of a context tree. Each Context has a name, an optional description and
 * address, its variable sets, and child contexts nested as further "Context" elements, so trees of
 * any depth round-trip. Empty optional parts are omitted when writing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class Context
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        [XmlAttribute]
        public string Address { get; set; }

        [XmlElement(ElementName = "VariableSet")]
        public List<VariableSet> VariableSets { get; set; }

        /// <summary>
        /// Uses the same element name as Changeset.Contexts, so nested contexts appear as Context
        /// inside Context.
        /// </summary>
        [XmlElement(ElementName = "Context")]
        public List<Context> ChildContexts { get; set; }

        public bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(Description);
        }

        public bool ShouldSerializeAddress()
        {
            return !string.IsNullOrEmpty(Address);
        }

        public bool ShouldSerializeVariableSets()
        {
            return VariableSets != null && VariableSets.Count > 0;
        }

        public bool ShouldSerializeChildContexts()
        {
            return ChildContexts != null && ChildContexts.Count > 0;
        }
    }
}
