namespace Export14001 {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвДоляУстКапПричВнесСвООО {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ПриобрДоля;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПриобрДоляSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double РаспрДоля;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool РаспрДоляSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ПродажДоля;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПродажДоляSpecified;
    }
}
