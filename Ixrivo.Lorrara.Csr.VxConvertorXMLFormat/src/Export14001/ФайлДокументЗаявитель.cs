namespace Export14001 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументЗаявитель {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвЮЛОтЗаяв;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрОрг;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ФайлДокументЗаявительСведЗаяв СведЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок СпВыдДок;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СпВыдДокSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип Подпис;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЗаявительВидЗаявит ВидЗаявит;

        public void Fill(RecordGOtpr otpr, ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes, int i)
        {
            СведЗаяв = new ФайлДокументЗаявительСведЗаяв();
            switch (otpr.IdVidOtpr.Value)
            {
                case 2:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item01;
                    break;
                case 6:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item02;
                    break;
                case 22:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item03;
                    break;
                case 30:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item04;
                    break;
                case 31:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item05;
                    break;
                case 32:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item06;
                    break;
                case 34:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item07;
                    break;
                case 24:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item08;
                    break;
                case 38:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item09;
                    break;
                case 47:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item10;
                    break;
                case 33:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item11;
                    break;
                case 39:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item12;
                    break;
                case 40:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item13;
                    break;
                case 41:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item14;
                    break;
                case 42:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item15;
                    break;
                case 43:
                    this.ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item16;
                    break;
                default:
                    errMes += "Не выбран вид заявителя" + Environment.NewLine;
                    break;
            }
            if (!otpr.NameP.IsEmpty())
            {
                СвЮЛОтЗаяв = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвЮЛОтЗаяв.Fill(otpr, ref errMes);
            }
            if (!otpr.UprUL.NameP.IsEmpty())
            {
                СвУпрОрг = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвУпрОрг.Fill(ref otpr.UprUL, ref errMes);
            }
                СведЗаяв.СвФЛЗаяв = new ФайлДокументЗаявительСведЗаявСвФЛЗаяв();
            if (otpr.FLObj.Count() > 0)
            {

                if (!otpr.FLObj[0].FL.INN.IsEmpty())
                    СведЗаяв.СвФЛЗаяв.ИННФЛ = otpr.FLObj[0].FL.INN.ToString();

                СведЗаяв.СвФЛЗаяв.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                СведЗаяв.СвФЛЗаяв.ФИО.Fill(ref otpr.FLObj[0].FL, ref errMes);
                if (!(otpr.FLObj[0].FL.Birthday.IsEmpty() & otpr.FLObj[0].FL.Birthplace.IsEmpty()))
                {
                    СведЗаяв.СвФЛЗаяв.СвРожд = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип();
                    СведЗаяв.СвФЛЗаяв.СвРожд.Fill(ref otpr.FLObj[0].FL, ref errMes);
                }
                if (!otpr.FLObj[0].FL.IdDokFL.IsEmpty())
                {
                    СведЗаяв.СвФЛЗаяв.УдЛичнФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип();
                    СведЗаяв.СвФЛЗаяв.УдЛичнФЛ.Fill(ref otpr.FLObj[0].FL, ref errMes);
                }

                if (otpr.FLObj[0].AdrObj.Count() > 0 && !otpr.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                {
                    if (Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChAdr.ChAdrRf(otpr.FLObj[0].AdrObj[0].Adr))
                    {
                        СведЗаяв.СвФЛЗаяв.АдрМЖРФ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР();
                        СведЗаяв.СвФЛЗаяв.АдрМЖРФ.Fill(ref otpr.FLObj[0].AdrObj[0].Adr, ref errMes);
                    }
                    if (Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ChAdr.ChAdrIn(otpr.FLObj[0].AdrObj[0]))
                    {
                        СведЗаяв.СвФЛЗаяв.АдрМЖИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип();
                        СведЗаяв.СвФЛЗаяв.АдрМЖИн.Fill(otpr.FLObj[0].AdrObj[0], ref errMes);
                    }
                }
                if (otpr.FLObj[0].ContactObj.Count() > 0 && !otpr.FLObj[0].ContactObj[0].Contact.IsEmptyOrDefault())
                {
                    СведЗаяв.Контакт = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип();
                    СведЗаяв.Контакт.Fill(otpr.FLObj[0].ContactObj[0].Contact, ref errMes);
                }
                СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФайлДокументЗаявительСпВыдДок.Item1;
                СпВыдДок = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.FillSmth.FillIss(csrObj.IdVidIssue.Value, ref errMes);
                if (i == 0)
                    this.СпВыдДокSpecified = true;
                else
                    this.СпВыдДокSpecified = false;

            int applicantNum = otpr.Num.Value;
            RecordNotary nt = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
            if (nt != null)
            {
                Подпис = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ПодписТип();
                Подпис.Fill(nt, ref errMes);


            }
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументЗаявительСведЗаяв {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументЗаявительСведЗаявСвФЛЗаяв СвФЛЗаяв;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.КонтактТип Контакт;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументЗаявительСведЗаявСвФЛЗаяв {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СведРождТип СвРожд;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.УдЛичнФЛТип УдЛичнФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрРФТипР АдрМЖРФ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.АдрИнТип АдрМЖИн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
    }
}
