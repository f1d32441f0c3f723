using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.CodeDom.Compiler;

namespace Export12001
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[Serializable]
	[DesignerCategory("code")]
    public class AddressFIASTypeK
    {
        [XmlElement(Order=0)]
        public ItemNameType District;

        [XmlElement(Order=1)]
        public ItemNameType Colony;

        [XmlElement(Order=2)]
        public ItemNameType Town;

        [XmlElement(Order=3)]
        public ItemNameType Locality;

        [XmlAttribute()]
        public string ID;

        [XmlAttribute()]
        public string Region;
    }
}
