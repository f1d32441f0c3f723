namespace Export14001 {
    using System.Linq;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастФЛУчФЛВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип СвФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.RecordFLObj fl, ref string err)
        {
            if (!fl.FL.OGRNIP.IsEmpty()) { ОГРНИП = fl.FL.OGRNIP.Value; }
            СвФЛ = new Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R.СвФЛНТип();
            if (fl.AdrObj.Count() > 0)
            {
                if (!fl.AdrObj[0].IsEmptyOrDefault())
                {
                    СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj[0]);
                }
                else
                {
                    СвФЛ.Fill(ref fl.FL, ref err, null);
                }
            }
            else
            {
                СвФЛ.Fill(ref fl.FL, ref err, null);
            }
        }
    }
}
