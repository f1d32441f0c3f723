namespace Export14001 {
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвУпрСвУпрВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФИОТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public АдрРФТипР АдрМЖРФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;
       
        public void Fill(RecordFLObj fl, ref string err)
        {
            if (!fl.FL.OGRNIP.IsEmpty())
            {
                ОГРНИП = fl.FL.OGRNIP.Value;
            }
            if (!fl.FL.INN.IsEmpty())
            {
                ИННФЛ = fl.FL.INN.Value;
            }
            if (fl.ContactObj.Count() > 0)
            {
                if (!fl.ContactObj[0].Contact.Telefon.IsEmpty())
                {
                    НомТел = fl.ContactObj[0].Contact.Telefon.Value;
                }
            }
            if (!fl.FL.FamFL.IsEmpty() && !fl.FL.NameFL.IsEmpty())
            {
                ФИО = new ФИОТип();
                ФИО.Fill(ref fl.FL, ref err);
            }
            if (!fl.FL.Birthday.IsEmpty() && !fl.FL.Birthplace.IsEmpty())
            {
                СвРожд = new СведРождТип();
                СвРожд.Fill(ref fl.FL, ref err);
            }
            if (!fl.FL.IdDokFL.IsEmpty())
            {
                УдЛичнФЛ = new УдЛичнФЛТип();
                УдЛичнФЛ.Fill(ref fl.FL, ref err);
            }
            if (fl.AdrObj.Count() > 0)
            {
                if (!fl.AdrObj[0].IsEmptyOrDefault())
                {
                    АдрМЖРФ = new АдрРФТипР();
                    АдрМЖРФ.Fill(ref fl.AdrObj[0].Adr, ref err);
                }
            }
            
        }
    
    }
}
