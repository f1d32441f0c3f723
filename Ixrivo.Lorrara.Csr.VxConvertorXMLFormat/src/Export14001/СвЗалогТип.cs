namespace Export14001 {
    using System;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТип {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛЗалог", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛЗалог", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог), Order=0)]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗавер СвНотЗавер;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипПричИзмЗалог ПричИзмЗалог;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ГРНЗапВн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокОбрем;

        public void Fill(RecordUchrZalogDolya zd, ref string err)
        {
            bool flPledgee = false;
            ПричИзмЗалог = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипПричИзмЗалог.Item1;
            switch (zd.IdStatus.Value)
            {
                case 1:
                    ПричИзмЗалог = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипПричИзмЗалог.Item1;
                    break;
                case 2:
                    ПричИзмЗалог = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипПричИзмЗалог.Item3;
                    ГРНЗапВн = zd.GRNZalog.Value;
                    break;
                case 3:
                    ПричИзмЗалог = Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипПричИзмЗалог.Item2;
                    ГРНЗапВн = zd.GRNZalog.Value;
                    break;
                default:
                    err = err + "Не выбрана причина изменений данных о залоге доли" + Environment.NewLine;
                    break;
            }
            if (!zd.Srok.IsEmpty()) { СрокОбрем = zd.Srok.Value; }
            if (zd.FLObj.Count() > 0 && !zd.FLObj[0].IsEmptyOrDefault())
            {
                flPledgee = true;
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип flZalog = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                if (zd.FLObj[0].AdrObj.Count() > 0 && !zd.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                {
                    flZalog.Fill(ref zd.FLObj[0].FL, ref err, zd.FLObj[0].AdrObj[0]);
                    Item = flZalog;
                }
                else
                {
                    err = err + "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя." + Environment.NewLine;
                }
            }
            if (!flPledgee && zd.RULObj.Count() > 0 && !zd.RULObj[0].IsEmptyOrDefault())
            {
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог ulZalog = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог();
                ulZalog.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                ulZalog.СвЮЛ.Fill(ref zd.RULObj[0].RUL, ref err);
                Item = ulZalog;
            }
            if (!flPledgee && zd.IULObj.Count() > 0 && !zd.IULObj[0].IsEmptyOrDefault())
            {
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог iulZalog = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог();
                iulZalog.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                iulZalog.СвЮЛ.Fill(ref zd.IULObj[0].IUL, ref err);
                iulZalog.СвРегИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип();
                iulZalog.СвРегИн.Fill(ref zd.IULObj[0].IUL, ref err);
                Item = iulZalog;
            }
            if (!zd.Notary.IsEmptyOrDefault())
            {
                СвНотЗавер = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗавер();
                СвНотЗавер.НомДогЗалог = zd.NomDogovor.Value;
                СвНотЗавер.ДатаДогЗалог = zd.DtDogovor.AsString;
                СвНотЗавер.СвНотариус = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗаверСвНотариус();
                СвНотЗавер.СвНотариус.ИННФЛ = zd.Notary.INN.Value;
                СвНотЗавер.СвНотариус.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                СвНотЗавер.СвНотариус.ФИО.Fill(ref zd.Notary, ref err);
            }
        }
    }
}
