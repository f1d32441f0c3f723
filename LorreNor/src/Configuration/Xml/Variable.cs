/*
 * XML-serializable definition of a configuration variable, with every field written as an
 * attribute. Text attributes are written only when non-empty and Deleted only when true. Optional
 * has no ShouldSerialize method, so it is always written, false included.
 */
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class Variable
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        /// <summary>
        /// RegExp and Format are stored only as text; nothing here compiles or applies them.
        /// </summary>
        [XmlAttribute]
        public string RegExp { get; set; }

        [XmlAttribute]
        public string Format { get; set; }

        [XmlAttribute]
        public string DefaultValue { get; set; }

        [XmlAttribute]
        public bool Optional { get; set; }

        [XmlAttribute]
        public bool Deleted { get; set; }

        [XmlAttribute]
        public string DeleteDescription { get; set; }

        public bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(Description);
        }

        public bool ShouldSerializeRegExp()
        {
            return !string.IsNullOrEmpty(RegExp);
        }

        public bool ShouldSerializeFormat()
        {
            return !string.IsNullOrEmpty(Format);
        }

        public bool ShouldSerializeDefaultValue()
        {
            return !string.IsNullOrEmpty(DefaultValue);
        }

        public bool ShouldSerializeDeleted()
        {
            return Deleted;
        }

        public bool ShouldSerializeDeleteDescription()
        {
            return !string.IsNullOrEmpty(DeleteDescription);
        }
    }
}
