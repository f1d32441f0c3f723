using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродДержРстрАО
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродДержРстрАООгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

    }
}
