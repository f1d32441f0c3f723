namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;  using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ОбъемПравТип
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ОбъемПравТипВидДейств ВидДейств;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОбъемПрав;
    }
}
