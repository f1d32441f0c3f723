using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export15016
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class ФайлДокументСвЛицБезДовСвЮЛИн {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ИННЮЛ;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string НомерРАФП;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public ФайлДокументСвЛицБезДовСвЮЛИнОгрДосСв ОгрДосСв;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ОгрДосСвSpecified;

        public void Fill(ref RecordIUL iul, ref string err)
        {
            ИННЮЛ = iul.INN.Value;
            НомерРАФП = iul.NZA.Value;
        }
    }
}
