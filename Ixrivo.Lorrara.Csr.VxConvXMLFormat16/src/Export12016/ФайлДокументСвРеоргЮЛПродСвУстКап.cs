using System;
using System.Xml.Serialization;

namespace Export12016
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвРеоргЮЛПродСвУстКап {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвРеоргЮЛПродСвУстКапКодВидКап КодВидКап;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерРуб;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РазмерКоп;
    }
}
