namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RMO
{
    using System;
    using System.Xml.Serialization;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛБенТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_RO_R.ФИОТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_RO_R.СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.ГражданТип СвГражд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвФЛБенТипПол Пол;
    }
}
