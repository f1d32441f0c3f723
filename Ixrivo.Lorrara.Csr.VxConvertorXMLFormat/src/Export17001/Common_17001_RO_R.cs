namespace Export17001 {
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвЗалогТип {

        private object itemField;

        private Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗавер свНотЗаверField;

        private string срокОбремField;
    
        public void Fill(RecordUchrZalogDolya zd, ref string err)
        {
            bool soprfl = false;
            if (!zd.Srok.IsEmpty())
            {
                СрокОбрем = zd.Srok.Value;
            }
            if (zd.FLObj.Count() > 0 && !zd.FLObj[0].IsEmptyOrDefault())
            {
                soprfl = true;
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип Item = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип();
                if (zd.FLObj[0].AdrObj.Count() > 0 && !zd.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                {
                    Item.Fill(ref zd.FLObj[0].FL, ref err, zd.FLObj[0].AdrObj[0]);
                    this.itemField = Item;
                }
                else
                {
                    err += "Ошибка выгрузки - отсутствует адрес ФЛ залогодержателя."+Environment.NewLine;
                }
            }
            if (!soprfl && zd.RULObj.Count() > 0 && !zd.RULObj[0].IsEmptyOrDefault())
            {
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог СвЮЛЗалог = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог();
                СвЮЛЗалог.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвЮЛЗалог.СвЮЛ.Fill(ref zd.RULObj[0].RUL, ref err);
                this.itemField = СвЮЛЗалог;
            }
            if (!soprfl && zd.IULObj.Count() > 0 && !zd.IULObj[0].IsEmptyOrDefault())
            {
                Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог СвЮЛЗалог = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог();
                СвЮЛЗалог.СвЮЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                СвЮЛЗалог.СвЮЛ.Fill(ref zd.IULObj[0].IUL, ref err);
                СвЮЛЗалог.СвРегИн = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвРегИнТип();
                СвЮЛЗалог.СвРегИн.Fill(ref zd.IULObj[0].IUL, ref err);
                this.itemField = СвЮЛЗалог;
            }
            if (!zd.Notary.IsEmptyOrDefault())
            {
                this.свНотЗаверField = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗавер();
                this.свНотЗаверField.НомДогЗалог = zd.NomDogovor.Value;
                this.свНотЗаверField.ДатаДогЗалог = zd.DtDogovor.AsString;
                this.свНотЗаверField.СвНотариус = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗаверСвНотариус();
                this.свНотЗаверField.СвНотариус.ИННФЛ = zd.Notary.INN.Value;
                this.свНотЗаверField.СвНотариус.ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
                this.свНотЗаверField.СвНотариус.ФИО.Fill(ref zd.Notary, ref err);
            }
            else
            {
                err += "Ошибка выгрузки - отсутствует данные о нотариальном удостоверении залога." + Environment.NewLine;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("СвФЛЗалог", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛТип))]
        [System.Xml.Serialization.XmlElementAttribute("СвЮЛЗалог", typeof(Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвЮЛЗалог))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЗалогТипСвНотЗавер СвНотЗавер {
            get {
                return this.свНотЗаверField;
            }
            set {
                this.свНотЗаверField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string СрокОбрем {
            get {
                return this.срокОбремField;
            }
            set {
                this.срокОбремField = value;
            }
        }
    }
}
