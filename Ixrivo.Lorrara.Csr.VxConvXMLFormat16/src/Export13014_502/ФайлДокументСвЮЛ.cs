namespace Export13014_502 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвЮЛ {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЮЛПрПредЗаяв ПрПредЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвЮЛИзмПолБезДов ИзмПолБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ФайлДокументСвЮЛИзмМНЮЛ ИзмМНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ФайлДокументСвЮЛАдрЭлПочт АдрЭлПочт;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ФайлДокументСвЮЛДосСв ДосСв;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДосСвSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ФайлДокументСвЮЛДосСвПрав ДосСвПрав;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДосСвПравSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ФайлДокументСвЮЛСвНаимЮЛ СвНаимЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ФайлДокументСвЮЛСвАдрМНЮЛ СвАдрМНЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчУчрЮЛ", Order=12)]
        public ФайлДокументСвЮЛУчУчрЮЛ[] УчУчрЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчУчрФЛ", Order=13)]
        public ФайлДокументСвЮЛУчУчрФЛ[] УчУчрФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("УчУчрРФСубМО", Order=14)]
        public ФайлДокументСвЮЛУчУчрРФСубМО[] УчУчрРФСубМО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order=15)]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ДогИнвТов", Order=16)]
        public ФайлДокументСвЮЛДогИнвТов[] ДогИнвТов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ФайлДокументСвЮЛСвДоляУстКап СвДоляУстКап;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=18)]
        public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public ФайлДокументСвЮЛКодОКВЭД КодОКВЭД;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=20)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=21)]
        public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвКонвЗайм", Order=22)]
        public ФайлДокументСвЮЛСвКонвЗайм[] СвКонвЗайм;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ИзмУчрДок", Order=23)]
        public ФайлДокументСвЮЛИзмУчрДок[] ИзмУчрДок;
    }
}
