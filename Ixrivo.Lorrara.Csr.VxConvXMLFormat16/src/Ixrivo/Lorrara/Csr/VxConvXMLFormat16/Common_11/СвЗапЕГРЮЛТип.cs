namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using System.Xml.Serialization;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗапЕГРЮЛТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРН;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвЗапЕГРЮЛТипОгрДосСв ОгрДосСв;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;
    }
}
