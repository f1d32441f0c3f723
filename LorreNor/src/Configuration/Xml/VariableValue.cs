/*
 * Pairs a variable name, written as the "Variable" attribute, with its value for XML
 * serialization.
 */
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class VariableValue
    {
        [XmlAttribute(AttributeName = "Variable")]
        public string VariableName { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
