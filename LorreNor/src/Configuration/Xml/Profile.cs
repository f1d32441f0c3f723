/*
 * XML-serializable profile entry with a name, description, body bytes, a deletion flag and note, a
 * global flag and its variables. Body, Global and Variables have ShouldSerialize methods that
 * return false, so they can be read from XML but are never written.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class Profile
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        /// <summary>
        /// As a byte[] attribute, the body is carried as base64 text in the XML.
        /// </summary>
        [XmlAttribute]
        public byte[] Body { get; set; }

        [XmlAttribute]
        public bool Deleted { get; set; }

        [XmlAttribute]
        public string DeleteDescription { get; set; }

        [XmlAttribute]
        public bool Global { get; set; }

        [XmlElement(ElementName = "Variable")]
        public List<Variable> Variables { get; set; }

        public bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(Description);
        }

        public bool ShouldSerializeBody()
        {
            return false;
        }

        public bool ShouldSerializeDeleted()
        {
            // Deleted appears only when true; an absent attribute reads back as false.
            return Deleted;
        }

        public bool ShouldSerializeDeleteDescription()
        {
            return !string.IsNullOrEmpty(DeleteDescription);
        }

        public bool ShouldSerializeGlobal()
        {
            return false;
        }

        public bool ShouldSerializeVariables()
        {
            return false;
        }
    }
}
