using System;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;


namespace Export13001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументУчастФЛУчФЛВн {
        private СвФЛНТип свФЛField;
        
        private string оГРНИПField;

        public void Fill(RecordFLObj fl, ref string err)
        {
            if (!fl.FL.OGRNIP.IsEmpty()) { this.ОГРНИП = fl.FL.OGRNIP.Value; }

            this.СвФЛ = new СвФЛНТип();
            if (fl.AdrObj.Count() > 0)
            {
                if (!fl.AdrObj[0].IsEmptyOrDefault())
                {
                    this.СвФЛ.Fill(ref fl.FL, ref err, fl.AdrObj[0]);
                }
                else
                {
                    this.СвФЛ.Fill(ref fl.FL, ref err, null);
                }
            }
            else
            {
                this.СвФЛ.Fill(ref fl.FL, ref err, null);
            }
        }

        public СвФЛНТип СвФЛ
        {
            get
            {
                return this.свФЛField;
            }
            set
            {
                this.свФЛField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП
        {
            get
            {
                return this.оГРНИПField;
            }
            set
            {
                this.оГРНИПField = value;
            }
        }
    }
}
