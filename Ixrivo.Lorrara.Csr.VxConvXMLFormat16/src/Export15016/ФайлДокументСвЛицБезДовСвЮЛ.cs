using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using VxConvXMLFormat16 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16;

namespace Export15016
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЛицБезДовСвЮЛ {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ОГРН;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвЮЛОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref RecordRUL rul, ref string err)
        {
            if (VxConvXMLFormat16.Common_RO_R.ChRUL.ChOGRN(rul))
            {
                ОГРН = rul.OGRN.Value;
            }
            else
            {
                err = err + "Не введен ОГРН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }

            if (VxConvXMLFormat16.Common_RO_R.ChRUL.ChINN(rul))
            {
                ИННЮЛ = rul.INN.Value;
            }
            else
            {
                err = err + "Не введен ИНН ЮЛ, имеющего право действовать без доверенности от имени ЮЛ" + Environment.NewLine;
            }
        }
    }
}
