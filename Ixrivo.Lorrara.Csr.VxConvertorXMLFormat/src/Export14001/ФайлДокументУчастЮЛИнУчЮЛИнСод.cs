namespace Export14001 {
    using System;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастЮЛИнУчЮЛИнСод {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимЮЛПолн;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        public void Fill(RecordIULBef rb, ref string err)
        {
            if (!rb.NameP.IsEmpty())
            {
                НаимЮЛПолн = rb.NameP.Value;
            }
            else{ err = err + "Не введено наименование иностранного учредителя" + Environment.NewLine; }
            RecordSpOKSM rc = (RecordSpOKSM)CSRDict.SpOKSM.GetRecordByKey(rb.IdOKSM.Value);
            if (rc != null)
            { 
                ОКСМ = rc.Kod.ToString();
            }
            else
            {
                err = err + "Не введен код Страны в данных об иностранном учредителе" + Environment.NewLine;
            }
            if (!rb.INN.IsEmpty())
            {
                ИННЮЛ = rb.INN.Value;
            }
        }
    }
}
