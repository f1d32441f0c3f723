namespace Ixrivo.Lorrara.Csr.SharedTypes {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФИОТип {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Фамилия;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Имя;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Отчество;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ПлатежТип {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВидЮЗД;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодБК;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКАТО;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СумГосПошлПодл;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СумГосПошлУпл;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомПлатеж;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаРасчДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime ВремПлатеж;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВремПлатежSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ЛьготУпл;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class УдЛичнДокРегТип {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодВидДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СерДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВыдДок;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодВыдДок;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрРФРегТип {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Индекс;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегион;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Район;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Город;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаселПункт;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Улица;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Дом;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Корпус;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Кварт;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ЮЛРосТип {
        
        public АдрРФРегТип АдресРФ;

        [System.Xml.Serialization.XmlElementAttribute("СвУчрРосЮЛ")]
        public ЮЛРосТипСвУчрРосЮЛ[] СвУчрРосЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУчрИнЮЛ")]
        public ЮЛРосТипСвУчрИнЮЛ[] СвУчрИнЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("СвУчрФЛ")]
        public ЮЛРосТипСвУчрФЛ[] СвУчрФЛ;
        
        [System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов")]
        public ЮЛРосТипСвЛицБезДов[] СвЛицБезДов;
        
        [System.Xml.Serialization.XmlElementAttribute("СвОбособПодр")]
        public ЮЛРосТипСвОбособПодр[] СвОбособПодр;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КПП;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮлСокр;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮлФирм;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодОКОПФ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодКОПФ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомСТ;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаРегСТ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ЮЛРосТипКодСпОбрЮЛ КодСпОбрЮЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодРегОргСт;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодНО;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ДатаПостУч;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ДатаПостУчSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВидКап;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СумКап;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СумКапSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодКЛАДР;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ЮЛРосТипСвУчрРосЮЛ {
        
        public АдрРФРегТип АдресРФ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal СуммаВкл;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КПП;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодКЛАДР;
    }

}
