using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
	using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class АдрФИАСТип
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Регион;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ВидНаимКодТип МуниципРайон;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ВидНаимКодТип ГородСелПоселен;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ВидНаимТип НаселенПункт;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ТипНаимТип ЭлПланСтруктур;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ТипНаимТип ЭлУлДорСети;

        /// <remarks/>
        [XmlElement("Здание", Order = 6)]
        public НомерТип[] Здание;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public НомерТип ПомещЗдания;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public НомерТип ПомещКвартиры;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдНом;

        public void Fill(ref RecordAdr ad, ref string err, bool isSirius5)
        {
            int iArrayCount = 0;
            int iN = 0;
            
            if ((((RecordMN) ad).Kod_kl23 != null) && (((CSRField)ad.Kod_kl23).AsString.Length >= 2))
            {
                Регион = ad.Kod_kl23.Value.Substring(0, 2);
            }
            else
            {
                var regionName = ad.Region.Value;
                var adRegion = CSRDict.RG.Where(r => r.Name.Value == regionName).FirstOrDefault();
                if (adRegion != null)
                    Регион = adRegion.Code.ToString();
                else
                    err += Errors.E020;
            }

            if (ChAdr.ChMRaion(ad, isSirius5))
            {
                МуниципРайон = new ВидНаимКодТип();
                МуниципРайон.Наим = ad.MRaion.Value;
                МуниципРайон.ВидКод = ChAdr.ConvMRaion(ad.MRaion_a.Value, isSirius5);
                if (МуниципРайон.Наим.Trim() == "")
                    err += Errors.E001;
                if (МуниципРайон.ВидКод == "0")
                    err += Errors.E002;
            }

            if (ChAdr.ChSettelment(ad))
            {
                ГородСелПоселен = new ВидНаимКодТип();
                ГородСелПоселен.Наим = ad.Settelment.Value;
                ГородСелПоселен.ВидКод = ChAdr.ConvSettelment(ad.Settelment_a.Value);
                if (ГородСелПоселен.Наим.Trim() == "")
                    err += Errors.E003;
                if (ГородСелПоселен.ВидКод == "0")
                    err += Errors.E004;
            }


            if (ChAdr.ChMGorod(ad))
            {
                НаселенПункт = new ВидНаимТип();
                НаселенПункт.Наим = ad.MGorod.Value;
                НаселенПункт.Вид = ad.MGorod_a.Value;
                if (НаселенПункт.Наим.Trim() == "")
                    err += Errors.E005;
                if (НаселенПункт.Вид.Trim() == "")
                    err += Errors.E006;
            }

            if (ChAdr.ChEl_Plan(ad))
            {
                ЭлПланСтруктур = new ТипНаимТип();
                ЭлПланСтруктур.Наим = ad.El_Plan.Value;
                ЭлПланСтруктур.Тип = ad.El_Plan_a.Value;
                if (ЭлПланСтруктур.Наим.Trim() == "")
                    err += Errors.E007;
                if (ЭлПланСтруктур.Тип.Trim() == "")
                    err += Errors.E008;
            }

            if (ChAdr.ChStreet(ad))
            {
                ЭлУлДорСети = new ТипНаимТип();
                ЭлУлДорСети.Наим = ad.Street.Value;
                ЭлУлДорСети.Тип = ad.Street_a.Value;
                if (ЭлУлДорСети.Наим.Trim() == "")
                    err += Errors.E007;
                if (ЭлУлДорСети.Тип.Trim() == "")
                    err += Errors.E008;
            }

            iArrayCount = (ChAdr.ChDom(ad) ? 1 : 0)
                        + (ChAdr.ChKorp(ad) ? 1 : 0)
                        + (ChAdr.ChStroenie(ad) ? 1 : 0);

            if (iArrayCount > 0)
                Здание = new НомерТип[iArrayCount];


            if (ChAdr.ChDom(ad))
            {
                Здание[iN] = new НомерТип();
                Здание[iN].Номер = ad.Dom.Value;
                Здание[iN].Тип = ad.DomType.Value;
                if (ad.Dom.Value.Trim() == "")
                    err += Errors.E009;
                if (ad.DomType.Value.Trim() == "")
                    err += Errors.E010;
                iN++;
            }
            if (ChAdr.ChKorp(ad))
            {
                Здание[iN] = new НомерТип();
                Здание[iN].Номер = ad.Korp.Value;
                Здание[iN].Тип = ad.KorpType.Value;
                if (ad.Korp.Value.Trim() == "")
                    err += Errors.E011;
                if (ad.KorpType.Value.Trim() == "")
                    err += Errors.E012;
                iN++;
            }
            if (ChAdr.ChStroenie(ad))
            {
                Здание[iN] = new НомерТип();
                Здание[iN].Номер = ad.Stroenie.Value;
                Здание[iN].Тип = ad.StroenieType.Value;
                if (ad.Stroenie.Value.Trim() == "")
                    err += Errors.E013;
                if (ad.StroenieType.Value.Trim() == "")
                    err += Errors.E014;
            }

            if (ChAdr.ChKvart(ad))
            {
                ПомещЗдания = new НомерТип();
                ПомещЗдания.Номер = ad.Kvart.Value; ;
                ПомещЗдания.Тип = ad.KvartType.Value; ;
                if (ad.Kvart.Value.Trim() == "")
                    err += Errors.E015;
                if (ad.KvartType.Value.Trim() == "")
                    err += Errors.E016;
            }

            if (ChAdr.ChPom(ad))
            {
                ПомещКвартиры = new НомерТип();
                ПомещКвартиры.Номер = ad.Pom.Value; ;
                ПомещКвартиры.Тип = ad.PomType.Value; ;
                if (ad.Pom.Value.Trim() == "")
                    err += Errors.E015;
                if (ad.PomType.Value.Trim() == "")
                    err += Errors.E016;
            }
        }
    }
}
