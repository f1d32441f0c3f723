namespace Export14001 {
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастФЛУчФЛСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип ФИО;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.RecordFLBef flb, ref string err)
        {
            if (!flb.INN.IsEmpty()) 
            { ИННФЛ = flb.INN.Value; }
            ФИО = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.ФИОТип();
            if (!flb.FamFL.IsEmpty()) { ФИО.Фамилия = flb.FamFL.Value; }
            else
            {
                err = err + "Не введена фамилия" + Environment.NewLine;
            }
            if (!flb.NameFL.IsEmpty()) { ФИО.Имя = flb.NameFL.Value; }
            else
            {
                err = err + "Не введено имя" + Environment.NewLine;
            }
            if (flb.OtchFL.Value.Trim() != "") { ФИО.Отчество = flb.OtchFL.Value; }
        }
    }
}
