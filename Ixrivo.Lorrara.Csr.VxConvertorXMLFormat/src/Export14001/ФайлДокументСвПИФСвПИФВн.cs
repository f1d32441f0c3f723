namespace Export14001 {
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвПИФСвПИФВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип СвУпрКомп;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НаимПИФ;

        public void Fill(RecordUchrRF ul, ref string err)
        {
            if (!ul.SobstvName.IsEmpty()) { НаимПИФ = ul.SobstvName.Value; }
            if (ul.Uchr.Count() > 0)
            {
                if (((LinkedTable<RecordUchr>)ul.Uchr)[0].RULObj.Count() > 0)
                {
                    if (!((LinkedTable<RecordUchr>)ul.Uchr)[0].RULObj[0].RUL.IsEmptyOrDefault())
                    {
                        СвУпрКомп = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвЮЛНТип();
                        СвУпрКомп.Fill(ref ((LinkedTable<RecordUchr>)ul.Uchr)[0].RULObj[0].RUL, ref err);
                    }
                }
            }
        }
    }
}
