using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using CsrObjects = Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export11001 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СведЗаяв2Тип {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Export11001.СведЗаяв2ТипСвФЛЗаяв СвФЛЗаяв;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.КонтактТип Контакт;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СведЗаяв2ТипСвФЛЗаяв {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.ФИОТип ФИО;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.СведРождТип СвРожд;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Common_RO_R.АдрРФТипР АдрМЖРФ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Common_RO_R.АдрИнТип АдрМЖИн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref CsrObjects.RecordFL fl, ref string err, CsrObjects.RecordAdrObj adobj =null) {
            if(!fl.INN.IsEmpty()) ИННФЛ=fl.INN.Value;
            ФИО= new Common_RO_R.ФИОТип();
            ФИО.Fill(ref fl, ref err);
            if (!fl.Birthday.IsEmpty()||!fl.Birthplace.IsEmpty() )
            {
                СвРожд = new Common_RO_R.СведРождТип();
                СвРожд.Fill(ref fl, ref err);
            }
            if (!fl.NumDok.IsEmpty()||!fl.DtDok.IsEmpty()||!fl.NameOrg.IsEmpty())
            {
                УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl, ref err);
            }
            if (adobj != null) {
                if (Common_RO_R.ChAdr.ChAdrRf(adobj.Adr))
                {
                    АдрМЖРФ = new Common_RO_R.АдрРФТипР();
                    АдрМЖРФ.Fill( ref adobj.Adr, ref err);
                }
                if (Common_RO_R.ChAdr.ChAdrIn(adobj))
                {
                    АдрМЖИн = new Common_RO_R.АдрИнТип();
                    АдрМЖИн.Fill(adobj, ref err);
                }
                
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрЮЛРос {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.СвЮЛТип СвЮЛ;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвЮЛУчрЮЛИн {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.СвРегИнТип СвРегИн;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.ДоляУстКапТип ДоляУстКап;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументЗаявитель {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Common_RO_R.СвЮЛНТип СвЮЛУчр;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Common_RO_R.СвЮЛНТип СвУпрОргУчр;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public СведЗаяв2Тип СведЗаяв;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Common_RO_R.ПодписТип Подпис;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;
    }
}
