namespace Export14001 {
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ФайлДокументСвФЛБезДовСвФЛБезДовВн {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public СвФЛНТип СвФЛ;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Должн;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string НомТел;


        //for single dolgn record
        public void Fill(RecordDolgn dl, ref string err)
        {
            if (!dl.Dolgn.IsEmpty())
            {
                Должн = dl.Dolgn.Value;
            }
            if (dl.FLObj.Count() > 0)
            {
                if (!dl.FLObj[0].IsEmptyOrDefault())
                {
                    if (dl.FLObj[0].ContactObj.Count() > 0 && !dl.FLObj[0].ContactObj[0].IsEmptyOrDefault())
                    {
                        НомТел = dl.FLObj[0].ContactObj[0].Contact.Telefon.Value;
                    }
             
                    СвФЛ = new СвФЛНТип();
                    if (dl.FLObj[0].AdrObj.Count() > 0)
                    {
                        if (!dl.FLObj[0].AdrObj[0].IsEmptyOrDefault())
                        {
                            СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, dl.FLObj[0].AdrObj[0]);
                        }
                        else
                        {
                            СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                        }
                    }
                    else
                    {
                        СвФЛ.Fill(ref dl.FLObj[0].FL, ref err, null);
                    }
                }
                else
                {
                    СвФЛ = new СвФЛНТип();
                }
            }
            else
            {
                СвФЛ = new СвФЛНТип();
            }
        }
    }
}
