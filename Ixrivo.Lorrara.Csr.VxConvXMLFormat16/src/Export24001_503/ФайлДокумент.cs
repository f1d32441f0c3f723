using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export24001_503
{
    /// <summary>
    /// ФайлДокумент
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФайлДокументСвИП СвИП;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументПричПред ПричПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументЭлАдр ЭлАдр;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументГлКФХСт23 ГлКФХСт23;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ГлКФХСт23Specified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public ФайлДокументСвОхрОкрСр СвОхрОкрСр;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool СвОхрОкрСрSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ФайлДокументСвФЛ СвФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public УдЛичнФЛТип УдЛичнФЛ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public АдрФИАСТип АдрМЖРФ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public ПравЖитРФТип ПравЖитРФ;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public ФайлДокументКодОКВЭД КодОКВЭД;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 10)]
        public string Email;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string Тлф;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public ФайлДокументВидВыдач ВидВыдач;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ВидВыдачSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public ПодписТип Подпис;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКНД КНД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументКодСФРД КодСФРД;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ДатаДок;

        /// <remarks/>
        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            this.СвИП = new ФайлДокументСвИП();
            this.СвИП.Fill(ref csrObj, ref errMes);

            switch (csrObj.IdVidReg.Value)
            {
                case 2200011:
                    ПричПред = ФайлДокументПричПред.Item1;
                    break;
                case 2200021:
                    ПричПред = ФайлДокументПричПред.Item2;
                    break;
                default:
                    errMes += "Не указана причина представления заявления" + Environment.NewLine;
                    break;
            }
            #region ЭлАдр

            if (csrObj.IP[0].Contact.Count > 0 && !csrObj.IP[0].Contact[0].IsEmptyOrDefault())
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
                        errMes += "Не определено действие с электронным адресом " + Environment.NewLine;
                        break;
                }
            }
            #endregion

            #region ГлКФХСт23
            if (csrObj.IP[0].Kfx.Count > 0)
            {
                if (csrObj.IP[0].Kfx[0].PrzKfx.Value == 1)
                {
                    ГлКФХСт23Specified = true;
                    ГлКФХСт23 = ФайлДокументГлКФХСт23.Item1;

                }
                else if (csrObj.IP[0].Kfx[0].PrzKfx.Value == 3)
                {
                    ГлКФХСт23Specified = true;
                    ГлКФХСт23 = ФайлДокументГлКФХСт23.Item2;
                }
            }

            #endregion
            #region СвОхрОкрСр
            if (csrObj.IP[0].Danger.Count > 0)
            {
                if (csrObj.IP[0].Danger[0].PrzDanger.Value == 1)
                {
                    СвОхрОкрСрSpecified = true;
                    СвОхрОкрСр = ФайлДокументСвОхрОкрСр.Item1;

                }
                else if (csrObj.IP[0].Danger[0].PrzDanger.Value == 3)
                {
                    СвОхрОкрСрSpecified = true;
                    СвОхрОкрСр = ФайлДокументСвОхрОкрСр.Item2;
                }
            }
            #endregion
            #region СвФЛ
            if (csrObj.IP[0].IPFL.Count > 0)
            {
                if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault())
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
            #endregion 
            #region УдЛичнФЛ
            if (csrObj.IP[0].DUL.Count > 0)
            {
                if (ChFL.ChDUL(csrObj.IP[0].DUL[0]))
                {
                    УдЛичнФЛ = new УдЛичнФЛТип();
                    УдЛичнФЛ.Fill(csrObj.IP[0].DUL[0], ref errMes);
                }
            }
            #endregion 
            #region АдрФИАСТип
            if (csrObj.IP[0].Adr.Count > 0)
            {
                if (ChAdr.ChAdrRf(csrObj.IP[0].Adr[0].Adr))
                {
                    АдрМЖРФ = new АдрФИАСТип();
                    АдрМЖРФ.Fill(ref csrObj.IP[0].Adr[0].Adr, ref errMes, true);
                }
            }
            #endregion 
            #region ПравЖитРФ
            if (csrObj.IP[0].DRez.Count > 0)
            {
                if (ChFL.ChPravoZh(csrObj.IP[0].DRez[0]))
                {
                    ПравЖитРФ = new ПравЖитРФТип();
                    ПравЖитРФ.Fill(csrObj.IP[0].DRez[0], ref errMes);
                }
            }

            #endregion 
            #region КодОКВЭД
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                КодОКВЭД = new ФайлДокументКодОКВЭД();
                var okverDop = csrObj.IP[0].OKVED.Where(r => (r.IdStatus.Value == 10)).FirstOrDefault();
                if (okverDop != null)
                {
                    КодОКВЭД.КодОКВЭДВнес = new СвОКВЭДВТип();
                    КодОКВЭД.КодОКВЭДВнес.Fill(csrObj, ref errMes);
                }
                var dOkved = csrObj.IP[0].OKVED.Where(r => (r.IdStatus.Value == 20)).FirstOrDefault();
                if (dOkved != null)
                {
                    КодОКВЭД.КодОКВЭДИскл = new СвОКВЭДИТип();
                    КодОКВЭД.КодОКВЭДИскл.Fill(csrObj, ref errMes);
                }
            }
            #endregion 


            if (!(csrObj.EMail.IsEmpty())) Email = csrObj.EMail.Value;
            if (!(csrObj.OtprTel.IsEmpty())) Тлф = csrObj.OtprTel.Value;
            ВидВыдач = ФайлДокументВидВыдач.Item1;
            switch (csrObj.IdVidIssue.Value)
            {
                case 1:
                    ВидВыдач = ФайлДокументВидВыдач.Item1;
                   
                    ВидВыдачSpecified = true;
                    break;
            }
        }
    }
}
