namespace Export13014_503 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ФайлДокументСвЮЛ {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ФайлДокументСвЮЛПрПредЗаяв ПрПредЗаяв;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументСвЮЛИзмПолБезДов ИзмПолБезДов;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ФайлДокументСвЮЛСвУстКап СвУстКап;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ФайлДокументСвЮЛИзмМНЮЛ ИзмМНЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ФайлДокументСвЮЛСвКорпДог СвКорпДог;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ФайлДокументСвЮЛАдрЭлПочт АдрЭлПочт;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ФайлДокументСвЮЛДосСв ДосСв;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДосСвSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ФайлДокументСвЮЛДосСвПрав ДосСвПрав;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДосСвПравSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ФайлДокументСвЮЛСвНаимЮЛ СвНаимЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public ФайлДокументСвЮЛСвАдрМНЮЛ СвАдрМНЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("УчУчрЮЛ", Order=12)]
        public ФайлДокументСвЮЛУчУчрЮЛ[] УчУчрЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("УчУчрФЛ", Order=13)]
        public ФайлДокументСвЮЛУчУчрФЛ[] УчУчрФЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("УчУчрРФСубМО", Order=14)]
        public ФайлДокументСвЮЛУчУчрРФСубМО[] УчУчрРФСубМО;
        
        [System.Xml.Serialization.XmlElementAttribute("СвПИФ", Order=15)]
        public ФайлДокументСвЮЛСвПИФ[] СвПИФ;
        
        [System.Xml.Serialization.XmlElementAttribute("ДогИнвТов", Order=16)]
        public ФайлДокументСвЮЛДогИнвТов[] ДогИнвТов;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public ФайлДокументСвЮЛСвДоляУстКап СвДоляУстКап;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=18)]
        public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;
        
        [System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=19)]
        public ФайлДокументСвЮЛСвФилПред[] СвФилПред;
        
        [System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=20)]
        public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("СвКонвЗайм", Order=21)]
        public ФайлДокументСвЮЛСвКонвЗайм[] СвКонвЗайм;
        
        [System.Xml.Serialization.XmlElementAttribute("ИзмУчрДок", Order=22)]
        public ФайлДокументСвЮЛИзмУчрДок[] ИзмУчрДок;
    }
}
