#pragma warning disable 1591

namespace Export12001 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЮЛФормРеорг ФормРеорг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвУстКапТип СвУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛДержРстрАО ДержРстрАО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвРеоргЮЛ", Order=4)]
        public ФайлДокументСвЮЛСвРеоргЮЛ[] СвРеоргЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛРос", Order=5)]
        public ФайлДокументСвЮЛУчрЮЛРос[] УчрЮЛРос;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрЮЛИн", Order=6)]
        public ФайлДокументСвЮЛУчрЮЛИн[] УчрЮЛИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрФЛ", Order=7)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрФЛ[] УчрФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчрРФСубМО", Order=8)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛУчрРФСубМО[] УчрРФСубМО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order=9)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвПИФ[] СвПИФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛБезДов", Order=10)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвФЛБезДов[] СвФЛБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпрОрг", Order=11)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпрОрг[] СвУпрОрг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвУпр", Order=12)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументСвЮЛСвУпр[] СвУпр;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвОКВЭДТип КодОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=14)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;
    }
}
#pragma warning restore 1591
