using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;

namespace Export24001_503
{
    /// <summary>
    /// ФайлДокументСвФЛ
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвФЛ
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФИОПрТип ФИОИн;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public СведРождТип СвРожд;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ГражданТип СвГражд;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛПол Пол;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        /// <remarks/>
        public ФайлДокументСвФЛ()
        {
        }

        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="fl"></param>
        /// <param name="errMes"></param>
        public void Fill(RecordIPFL fl, ref string errMes)
        {
            if (fl != null)
            {
                if (ChFL.ChPol(fl))
                {
                    this.Пол = (ФайлДокументСвФЛПол)(fl.IdSex.Value == 1 ? 0 : 1);
                    ПолSpecified = true;
                }
                ФИО = new ФИОПрТип();
                ФИО.Fill(fl, ref errMes, true);
                if (ChFL.ChFIOLat(fl))
                {
                    ФИОИн = new ФИОПрТип();
                    ФИОИн.Fill(fl, ref errMes, false);
                }
                СвРожд = new СведРождТип();
                СвРожд.Fill(fl, ref errMes);
            }

        }
    }
}
