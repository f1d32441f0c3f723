using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;

namespace Export24001_503
{
    /// <summary>
    /// ФайлДокументЭлАдр
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЭлАдр
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЭлАдрВидДейств ВидДейств;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("E-mail")]
        public string Email;
    }
}
