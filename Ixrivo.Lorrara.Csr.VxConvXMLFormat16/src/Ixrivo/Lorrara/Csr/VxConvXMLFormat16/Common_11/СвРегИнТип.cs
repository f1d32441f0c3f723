namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class СвРегИнТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОКСМ;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string РегНомер;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string КодИОСтрРег;

        public void Fill(ref CSRObjects.RecordIUL iulObj, ref string err)
        {
            CSRObjects.RecordSpOKSM oksm = (CSRObjects.RecordSpOKSM)CSRObjects.CSRDict.SpOKSM.GetRecordByKey(iulObj.IdOKSM.Value);
            if (oksm != null)
            {
                this.ОКСМ = oksm.Kod.ToString();
            }
            else
            {
                err += "Не введен код Страны" + Environment.NewLine;
            }
            if (!iulObj.RegNum.IsEmpty())
            {
                this.РегНомер = iulObj.RegNum + "";
            }
            else
            {
                err += "Не введен рег.номер" + Environment.NewLine;
            }
            if (!iulObj.KodNP.IsEmpty())
            {
                this.КодИОСтрРег = iulObj.KodNP + "";
            }
           
        }
    }
}
