using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродСвРеоргЮЛ
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвРеоргЮЛКодФормРеоргСоч КодФормРеоргСоч;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool КодФормРеоргСочSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвРеоргЮЛОгрДосСв ОгрДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
    }
}
