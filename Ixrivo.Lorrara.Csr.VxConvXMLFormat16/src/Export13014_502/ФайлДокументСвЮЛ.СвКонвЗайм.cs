#pragma warning disable 1591

namespace Export13014_502 {
    using System.Xml.Serialization;

    public partial class ФайлДокументСвЮЛ {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод {
        
        #region Поля Описания ЮЛ - иностранного права

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
        #endregion

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordIULBef IUb, ref string err)
        {
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChIUL.ChINN(IUb))
                this.ИННЮЛ = IUb.INN.AsString;
            this.НаимЮЛПолнРус = IUb.NameP.AsString;
            Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM paramOKSM = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpOKSM) Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpOKSM.GetRecordByKey(IUb.IdOKSM.Value);
            if (paramOKSM != null)
            {
                this.ОКСМ = paramOKSM.Kod.ToString();
            }
            else
            {
                err += "Код страны не найден в справочнике ОКСМ" + System.Environment.NewLine;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод {
        

        #region Поля Описания ФЛ
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;
        #endregion

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty())
            {
                this.ИННФЛ = flb.INN.Value;
            }
            this.ФИО = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОПрТип();
            this.ФИО.Fill(ref flb, ref err);
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм {
        
        #region СвНотариус
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус СвНотариус;
        #endregion

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;
        
        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordUchrZalogDolya zd, ref string err)
        {
            if (!zd.NomDogovor.IsEmpty())
            {
                this.НомерДог = zd.NomDogovor.Value;
            }
            else
            {
                err += "Не указан номер договора займа" + System.Environment.NewLine;
            }
            if (!zd.DtDogovor.IsEmpty())
            {
                this.ДатаДог = zd.DtDogovor.ToString();
            }
            else
            {
                err += "Не указана дата договора займа" + System.Environment.NewLine;
            }
            if (!zd.Notary.IsEmpty())
            {
                this.СвНотариус = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус();
                this.СвНотариус.ФИОНотариус = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ФИОТип();
                this.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref err);
            }
            else
            {
                err += "Нет данных о Нотариальном заверении договора займа" + System.Environment.NewLine;
            }
        }
    }
}

#pragma warning restore 1591
