using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;

namespace Export24001_503
{
    /// <summary>
    /// ФайлДокументКодОКВЭД
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭД
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвОКВЭДВТип КодОКВЭДВнес;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СвОКВЭДИТип КодОКВЭДИскл;
    }
}
