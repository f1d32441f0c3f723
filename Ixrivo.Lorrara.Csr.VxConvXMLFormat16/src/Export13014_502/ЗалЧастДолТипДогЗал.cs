namespace Export13014_502
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипДогЗал
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ЗалЧастДолТипДогЗалСвНотариус СвНотариус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипДогЗалСвНотариус
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвЗалДерЗалДерФЛ
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод ЗалДерФЛСод;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛНИнТип ЗалДерФЛВн;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвЗалДерЗалДерФЛЗалДерФЛСод
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвЗалДерЗалДерЮЛИн
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод ЗалДерЮЛИнСод;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛНИнТип ЗалДерЮЛИнВн;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвЗалДерЗалДерЮЛИнЗалДерЮЛИнСод
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвРегИнТип
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодИОСтрРег;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвЗалДерЗалДерЮЛРос
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗалДерЮЛРосСод;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип ЗалДерЮЛРосВн;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвУправЗалСвДогУправЗал
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус СвНотариус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвУправЗалСвДогУправЗалСвНотариус
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип ФИОНотариус;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ЗалЧастДолТипСвУправЗалСвУпрЗалУпрЗалФЛ
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип УпрЗалФЛСод;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвИПТип УпрЗалФЛВн;
    }
}
