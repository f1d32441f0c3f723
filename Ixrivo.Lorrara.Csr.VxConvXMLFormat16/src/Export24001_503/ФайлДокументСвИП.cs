using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;

namespace Export24001_503
{
    /// <summary>
    /// ФайлДокументСвИП
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвИП
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;


        /// <summary>
        /// Fill
        /// </summary>
        /// <param name="csrObj"></param>
        /// <param name="errMes"></param>
        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                if (ChFL.ChOGRNIP(csrObj.IP[0]))
                {
                    this.ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                }
                else
                {
                    errMes += "Не указан ОГРНИП физического лица" + Environment.NewLine;
                }
                if (ChFL.ChFIO(csrObj.IP[0]))
                {
                    ФИО = new ФИОПрТип();
                    ФИО.Fill(csrObj.IP[0], ref errMes);
                }
                else
                {
                    errMes += "Не указано ФИО физического лица" + Environment.NewLine;
                }
            }
            else
            {
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
            }
        }
    }
}
