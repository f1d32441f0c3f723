using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Linq;
using System.Xml.Serialization;
namespace Export24001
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
        public ФайлДокументПричПред ПричПред;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументЭлАдр ЭлАдр;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументСвФЛ СвФЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public УдЛичнФЛТип УдЛичнФЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public АдрФИАСТип АдрМЖРФ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ПравЖитРФТип ПравЖитРФ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ФайлДокументКодОКВЭД КодОКВЭД;

        [System.Xml.Serialization.XmlElementAttribute("E-mail",Order = 8)]
        public string Email;

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string Тлф;

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public ФайлДокументВидВыдач ВидВыдач;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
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
            switch (csrObj.IdVidReg.Value)
            {
                case 2200011:
                    ПричПред = ФайлДокументПричПред.Item1;
                    break;
                case 2200021:
                    ПричПред = ФайлДокументПричПред.Item2;
                    break;
                default:
                    errMes = errMes + "Не указана причина представления заявления" + Environment.NewLine;
                    break;
            }

            if (csrObj.IP[0].Contact.Count > 0)
            {
                if (csrObj.IP[0].Contact[0].IsEmptyOrDefault() == false)
                {
                    ЭлАдр = new ФайлДокументЭлАдр();
                    switch (csrObj.IP[0].Contact[0].IdStatus.Value)
                    {
                        case 1:

                            ЭлАдр.ВидДейств = ФайлДокументЭлАдрВидДейств.Item1;
                            ЭлАдр.Email = csrObj.IP[0].Contact[0].Contact.EMail.Value;
                            break;
                        case 3:
                            ЭлАдр.ВидДейств = ФайлДокументЭлАдрВидДейств.Item2;
                            break;
                        default:
                            errMes = errMes + "Не определено действие с электронным адресом " + Environment.NewLine;
                            break;
                    }
                }
            }
            if (csrObj.IP[0].IPFL.Count > 0)
            {
                if (csrObj.IP[0].IPFL[0].IsEmptyOrDefault() == false)
                {
                    СвФЛ = new ФайлДокументСвФЛ();
                    СвФЛ.Fill(csrObj.IP[0].IPFL[0], ref errMes);
                    if (csrObj.IP[0].Citizen.Count > 0)
                    {
                        if (ChFL.ChGrazh(csrObj.IP[0].Citizen[0]))
                        {
                            СвФЛ.СвГражд = new ГражданТип();
                            СвФЛ.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                        }
                    }
                }
                else
                {
                    if (csrObj.IP[0].Citizen.Count > 0)
                    {
                        if (ChFL.ChGrazh(csrObj.IP[0].Citizen[0]))
                        {
                            СвФЛ = new ФайлДокументСвФЛ();
                            СвФЛ.СвГражд = new ГражданТип();
                            СвФЛ.СвГражд.Fill(csrObj.IP[0].Citizen[0], ref errMes);
                        }
                    }
                }
            }
            if (csrObj.IP[0].DUL.Count > 0)
            {
                if (ChFL.ChDUL(csrObj.IP[0].DUL[0]))
                {
                    УдЛичнФЛ = new УдЛичнФЛТип();
                    УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }
            }
            if (csrObj.IP[0].Adr.Count > 0)
            {
                if (ChAdr.ChAdrRf(csrObj.IP[0].Adr[0].Adr))
                {
                    АдрМЖРФ = new АдрФИАСТип();
                    АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes, false);
                }
            }
            if (csrObj.IP[0].DRez.Count > 0)
            {
                if (ChFL.ChPravoZh(csrObj.IP[0].DRez[0]))
                {
                    ПравЖитРФ = new ПравЖитРФТип();
                    ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }
            }
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                КодОКВЭД = new ФайлДокументКодОКВЭД();
                var внес = csrObj.IP[0].OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();
                if (внес != null)
                {
                    КодОКВЭД.КодОКВЭДВнес = new СвОКВЭДВТип();
                    КодОКВЭД.КодОКВЭДВнес.Fill(csrObj, ref errMes);
                }
                var искл = csrObj.IP[0].OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault();
                if (искл != null)
                {
                    КодОКВЭД.КодОКВЭДИскл = new СвОКВЭДИТип();
                    КодОКВЭД.КодОКВЭДИскл.Fill(csrObj, ref errMes);
                }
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
    public class ФайлДокументСвИП
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;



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
                    errMes = errMes + "Не указан ОГРНИП физического лица" + Environment.NewLine;
                }

                if (ChFL.ChFIO(csrObj.IP[0]))
                {
                    this.ФИО = new ФИОПрТип();
                    this.ФИО.Fill(csrObj.IP[0], ref errMes);
                }
                else
                {
                    errMes = errMes + "Не указано ФИО физического лица" + Environment.NewLine;
                }


            }
            else
            {
                errMes = errMes + "Нет никаких данных о физическом лице" + Environment.NewLine;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументСвФЛ
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФИОПрТип ФИОИн;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public СведРождТип СвРожд;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ГражданТип СвГражд;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвФЛПол Пол;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        public void Fill(RecordIPFL fl, ref string errMes)
        {
            if (fl != null)
            {
                if (ChFL.ChPol(fl))
                {
                    this.Пол = fl.IdSex.Value == 1 ? ФайлДокументСвФЛПол.Item1 : ФайлДокументСвФЛПол.Item2;
                    this.ПолSpecified = true;
                }




                this.ФИО = new ФИОПрТип();
                this.ФИО.Fill(fl, ref errMes, IsRus: true);
                if (ChFL.ChFIOLat(fl))
                {
                    this.ФИОИн = new ФИОПрТип();
                    this.ФИОИн.Fill(fl, ref errMes, IsRus: false);
                }


                this.СвРожд = new СведРождТип();
                this.СвРожд.Fill(fl, ref errMes);


            }
        }

    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументЭлАдр
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументЭлАдрВидДейств ВидДейств;

        [System.Xml.Serialization.XmlAttributeAttribute("E-mail")]
        public string Email;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокументКодОКВЭД
    {

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public СвОКВЭДВТип КодОКВЭДВнес;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public СвОКВЭДИТип КодОКВЭДИскл;
    }

}
