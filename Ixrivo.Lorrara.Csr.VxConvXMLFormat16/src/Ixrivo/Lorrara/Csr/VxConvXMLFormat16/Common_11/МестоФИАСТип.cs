namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class МестоФИАСТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Регион;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public Common_RO_R.ВидНаимКодТип МуниципРайон;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public Common_RO_R.ВидНаимКодТип ГородСелПоселен;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public Common_RO_R.ВидНаимТип НаселенПункт;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдНом;

        public void Fill(ref CSRObjects.RecordMN ad, ref string err, bool isSirius5)
        {
            if (ad.Kod_kl23 != null && ad.Kod_kl23.AsString.Length >= 2)
            {
                this.Регион = ad.Kod_kl23.Value.Substring(0, 2);
            }
            else
            {
                string s = ad.Region.Value;
                var reg = CSRObjects.CSRDict.RG.Where(r => r.Name.Value == s).FirstOrDefault();
                if (reg != null)
                {
                    this.Регион = reg.Code + "";
                }
                else
                {
                    err += "Ошибка преобразования адреса. Код #020. Свяжитесь с разработчиками." + Environment.NewLine;
                }
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChMRaion(ad, isSirius5))
            {
                this.МуниципРайон = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ВидНаимКодТип();
                this.МуниципРайон.Наим = ad.MRaion.Value;
                this.МуниципРайон.ВидКод = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ConvMRaion(ad.MRaion_a.Value, isSirius5);
                if (this.МуниципРайон.Наим.Trim() == "")
                {
                    err += "Ошибка преобразования адреса. Код #001. Свяжитесь с разработчиками." + Environment.NewLine;
                }
                if (this.МуниципРайон.ВидКод == "0")
                {
                    err += "Ошибка преобразования адреса. Код #002. Свяжитесь с разработчиками." + Environment.NewLine;
                }
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChSettelment(ad))
            {
                this.ГородСелПоселен = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ВидНаимКодТип();
                this.ГородСелПоселен.Наим = ad.Settelment.Value;
                this.ГородСелПоселен.ВидКод = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ConvSettelment(ad.Settelment_a.Value);
                if (this.ГородСелПоселен.Наим.Trim() == "")
                {
                    err += "Ошибка преобразования адреса. Код #003. Свяжитесь с разработчиками." + Environment.NewLine;
                }
                if (this.ГородСелПоселен.ВидКод == "0")
                {
                    err += "Ошибка преобразования адреса. Код #004. Свяжитесь с разработчиками." + Environment.NewLine;
                }
            }
            if (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ChAdr.ChMGorod(ad))
            {
                this.НаселенПункт = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ВидНаимТип();
                this.НаселенПункт.Наим = ad.MGorod.Value;
                this.НаселенПункт.Вид = ad.MGorod_a.Value;
                if (this.НаселенПункт.Наим.Trim() == "")
                {
                    err += "Ошибка преобразования адреса. Код #005. Свяжитесь с разработчиками." + Environment.NewLine;
                }
                if (this.НаселенПункт.Вид.Trim() == "")
                {
                    err += "Ошибка преобразования адреса. Код #006. Свяжитесь с разработчиками." + Environment.NewLine;
                }
            }
        }
    }
}
