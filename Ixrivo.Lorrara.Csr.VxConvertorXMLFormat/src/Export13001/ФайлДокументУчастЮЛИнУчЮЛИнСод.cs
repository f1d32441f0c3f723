namespace Export13001
{
    using System;
    using System.Xml.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастЮЛИнУчЮЛИнСод {
        private string наимЮЛПолнField;
        
        private string оКСМField;
        
        private string иННЮЛField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн
        {
            get
            {
                return this.наимЮЛПолнField;
            }
            set
            {
                this.наимЮЛПолнField = value;
            }
        }
        public void Fill(RecordIULBef rb, ref string err)
        {
            if (!rb.NameP.IsEmpty())
            {
                this.НаимЮЛПолн = rb.NameP.Value;                
            }
            else
            {
                err = err + @"Не введено наименование иностранного учредителя" + Environment.NewLine;
            }

            RecordSpOKSM oksm = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(rb.IdOKSM.Value);
            if (oksm != null)
            {
                this.ОКСМ = oksm.Kod.ToString();
            }
            else
            {
                err = err + @"Не введен код Страны в данных об иностранном учредителе" + Environment.NewLine;
            }

            if (!rb.INN.IsEmpty())
            {
                this.ИННЮЛ = rb.INN.Value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ
        {
            get
            {
                return this.оКСМField;
            }
            set
            {
                this.оКСМField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ
        {
            get
            {
                return this.иННЮЛField;
            }
            set
            {
                this.иННЮЛField = value;
            }
        }
    }
}
