/*
 * XML-serializable set of variable values tied to the locations named in Locations, with comments,
 * an ordering number and repeated "Value" elements. Whitespace-only comments and empty value lists
 * are omitted when writing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class VariableSet
    {
        [XmlAttribute]
        public string Locations { get; set; }

        [XmlAttribute]
        public string Comments { get; set; }

        /// <summary>
        /// Order has no ShouldSerialize method, so it is always written, even when 0.
        /// </summary>
        [XmlAttribute]
        public int Order { get; set; }

        [XmlElement(ElementName = "Value")]
        public List<VariableValue> VariableValues { get; set; }

        public bool ShouldSerializeComments()
        {
            return !string.IsNullOrWhiteSpace(Comments);
        }

        public bool ShouldSerializeVariableValues()
        {
            return VariableValues != null && VariableValues.Count > 0;
        }
    }
}
