using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвРеоргЮЛПродСвКорпДог
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвКорпДогПрПравУчХО ПрПравУчХО;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрПравУчХОSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвКорпДогПрОгрОтчДол ПрОгрОтчДол;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПрОгрОтчДолSpecified;
    }
}
