namespace Export14001 {
    using System;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвПИФСвПИФСод {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип СвУпрКомп;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(RecordUchrRF ul, ref string err)
        {
            if (!ul.SobstvNameBef.IsEmpty()) { НаимПИФ = ul.SobstvNameBef.Value; }
            else { err = err + "Не указано наименование ПИФ" + Environment.NewLine; }
            if( ul.Uchr.Count()>0)
            {
                СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛТип();
                СвУпрКомп.Fill(ref ((LinkedTable<RecordUchr>)ul.Uchr)[0].RULBef, ref err);
            }
            else{ err = err + "Нет данных упр. ПИФ" + Environment.NewLine; }
        }
    }
}
