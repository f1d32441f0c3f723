using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Xml.Serialization;
namespace Export21001_503
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвИП СвИП;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СвОКВЭДТип КодОКВЭД;

        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 2)]
        public string Email;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string Тлф;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ФайлДокументВидВыдач ВидВыдач;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ПодписТип Подпис;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;
        public ФайлДокумент()
        {
            this.ДатаДок = DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)

        {


            СвИП = new ФайлДокументСвИП();
            СвИП.Fill(ref csrObj, ref errMes);
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                КодОКВЭД = new СвОКВЭДТип();
                КодОКВЭД.Fill(csrObj, ref errMes, 1);
            }
            else
            {
                errMes = errMes + "Не введен код ОКВЭД" + Environment.NewLine;
            }

            if (csrObj.EMail.IsEmpty() == false)
                Email = csrObj.EMail.Value;
            if (csrObj.OtprTel.IsEmpty() == false)
                Тлф = csrObj.OtprTel.Value;
            ВидВыдач = ФайлДокументВидВыдач.Item1;

            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    ВидВыдач = ФайлДокументВидВыдач.Item1;
                    ВидВыдачSpecified = true;
                    break;
                default:
                    break;
            }
        }
    }




    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class Файл : IxmlF
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокумент Документ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИдФайл;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ВерсПрог;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлВерсФорм ВерсФорм;

        public Файл()
        {

        }
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.IP.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj,  ref errMes);
            }
            else
            {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
            ВерсФорм = ФайлВерсФорм.Item503;
        }
    }

}
