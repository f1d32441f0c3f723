using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export13014_503
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавЮЛИнЗаймДавЮЛИнСод
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолнРус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;

          public void Fill(ref RecordIULBef IUb, ref string err)
        {
            if (Common_RO_R.ChIUL.ChINN(IUb))
                this.ИННЮЛ = IUb.INN.AsString;
            this.НаимЮЛПолнРус = IUb.NameP.AsString;
            RecordSpOKSM record = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(IUb.IdOKSM.Value);
            if (record != null)
                this.ОКСМ = record.Kod.ToString();
            else
                err = err + "Код страны не найден в справочнике ОКСМ" + System.Environment.NewLine;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвЮЛСвКонвЗаймСвЗаймДавЗаймДавФЛЗаймДавФЛСод
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Common_RO_R.ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty())
            {
                this.ИННФЛ = flb.INN.Value;
            }
            this.ФИО = new Common_RO_R.ФИОПрТип();
            this.ФИО.Fill(ref flb, ref err);
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public class ФайлДокументСвЮЛСвКонвЗаймСвДогЗайм
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус СвНотариус;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомерДог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДог;

        public void Fill(RecordUchrZalogDolya zd, ref string err)
        {
            if (!zd.NomDogovor.IsEmpty())
            {
                НомерДог = zd.NomDogovor.Value;
            }
            else
            {
                err = err + "Не указан номер договора займа" + System.Environment.NewLine;
            }
            if (!zd.DtDogovor.IsEmpty())
            {
                ДатаДог = zd.DtDogovor.ToString();
            }
            else
            {
                err = err + "Не указана дата договора займа" + System.Environment.NewLine;
            }
            if (!zd.Notary.IsEmpty())
            {
                this.СвНотариус = new ФайлДокументСвЮЛСвКонвЗаймСвДогЗаймСвНотариус();
                this.СвНотариус.ФИОНотариус = new Common_RO_R.ФИОТип();
                this.СвНотариус.ФИОНотариус.Fill(ref zd.Notary, ref err);
            }
            else
            {
                err = err + "Нет данных о Нотариальном заверении договора займа" + System.Environment.NewLine;
            }
        }
    }
}
