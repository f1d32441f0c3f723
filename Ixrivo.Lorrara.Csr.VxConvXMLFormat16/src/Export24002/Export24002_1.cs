using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Export24002
{
	// Исходный код создан при помощи xsd, Version 2.0.50727.3038.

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
		public ФайлДокументСвГлКФХ СвГлКФХ;

		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
		public ФайлДокументКодОКВЭД КодОКВЭД;

		[System.Xml.Serialization.XmlElementAttribute("E-mail", Order = 5)]
		public string Email;

		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
		public string Тлф;

		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
		public ФайлДокументВидВыдач ВидВыдач;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ВидВыдачSpecified;

		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
		public ПодписТип Подпис;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлДокументКНД КНД;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлДокументКодСФРД КодСФРД;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ДатаДок;

		public ФайлДокумент()
		{
			this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
		}

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            СвИП = new ФайлДокументСвИП();
            СвИП.Fill(ref csrObj, ref errMes);

            switch (csrObj.IdVidReg.Value)
            {
                case 2200012:
                case 2200032:
                    ПричПред = ФайлДокументПричПред.Item1;
                    break;
                case 2200022:
                    ПричПред = ФайлДокументПричПред.Item2;
                    break;
                default:
                    errMes += "Не указана причина представления заявления" + Environment.NewLine;
                    break;
            }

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

            bool hasdata = false;
            if (csrObj.IP[0].IPFL.Count > 0)
            {
                if (!csrObj.IP[0].IPFL[0].IsEmptyOrDefault()) hasdata = true;
            }
            if (csrObj.IP[0].DRez.Count > 0)
            {
                if (!csrObj.IP[0].DRez[0].IsEmptyOrDefault()) hasdata = true;
            }
            if (csrObj.IP[0].DUL.Count > 0)
            {
                if (!csrObj.IP[0].DUL[0].IsEmptyOrDefault()) hasdata = true;
            }
            if (csrObj.IP[0].Adr.Count > 0)
            {
                if (!csrObj.IP[0].Adr[0].IsEmptyOrDefault()) hasdata = true;
            }
            if (csrObj.IP[0].Citizen.Count > 0)
            {
                if (!csrObj.IP[0].Citizen[0].IsEmptyOrDefault()) hasdata = true;
            }

            //ФЛ
            if (hasdata)
            {
                СвГлКФХ = new ФайлДокументСвГлКФХ();
                switch (csrObj.IdVidReg.Value)
                {
                    case 2200012:
                    case 2200022:
                        СвГлКФХ.ПричВнесСв = ФайлДокументСвГлКФХПричВнесСв.Item1;
                        break;
                    case 2200032:
                        СвГлКФХ.ПричВнесСв = ФайлДокументСвГлКФХПричВнесСв.Item2;
                        break;
                    default:
                        errMes += "Не указана причина внесения сведений" + Environment.NewLine;
                        break;
                }
                СвГлКФХ.Fill(csrObj.IP[0], ref errMes);
            }

            //ОКВЭД
            if (csrObj.IP[0].OKVED.Count > 0)
            {
                КодОКВЭД = new ФайлДокументКодОКВЭД();
                var okvedAdded = csrObj.IP[0].OKVED.Where(r => r.IdStatus.Value == 10).FirstOrDefault();
                if (okvedAdded != null)
                {
                    КодОКВЭД.КодОКВЭДВнес = new СвОКВЭДВТип();
                    КодОКВЭД.КодОКВЭДВнес.Fill(csrObj, ref errMes);
                }

                var okvedExcluded = csrObj.IP[0].OKVED.Where(r => r.IdStatus.Value == 20).FirstOrDefault();
                if (okvedExcluded != null)
                {
                    КодОКВЭД.КодОКВЭДИскл = new СвОКВЭДИТип();
                    КодОКВЭД.КодОКВЭДИскл.Fill(csrObj, ref errMes);
                }
            }

            if (!csrObj.EMail.IsEmpty()) Email = csrObj.EMail.Value;
            if (!csrObj.OtprTel.IsEmpty()) Тлф = csrObj.OtprTel.Value;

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
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРНИП;

        public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.IP[0].IsEmptyOrDefault())
            {
                if (ChFL.ChOGRNIP(csrObj.IP[0]))
                    ОГРНИП = csrObj.IP[0].OGRNIP.Value;
                else
                    errMes += "Не указан ОГРНИП физического лица" + Environment.NewLine;
            }
            else
                errMes += "Нет никаких данных о физическом лице" + Environment.NewLine;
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
    public class ФайлДокументСвГлКФХ
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ФИОПрТип ФИО;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФИОПрТип ФИОИн;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public СведРождТип СвРожд;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ГражданТип СвГражд;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public УдЛичнФЛТип УдЛичнФЛ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public АдрФИАСТип АдрМЖРФ;

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ПравЖитРФТип ПравЖитРФ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвГлКФХПричВнесСв ПричВнесСв;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвГлКФХПол Пол;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ПолSpecified;

        public void Fill(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectIP ip, ref string errMes)
        {
            var ip_IPFL = ip.IPFL.Count > 0 ? ip.IPFL[0] : null;

            if (ip_IPFL != null)
            {
                if (ChFL.ChPol(ip_IPFL))
                {
                    this.Пол = ip_IPFL.IdSex.Value == 1 ? ФайлДокументСвГлКФХПол.Item1 : ФайлДокументСвГлКФХПол.Item2;
                    this.ПолSpecified = true;
                }
                if (ChFL.ChINN(ip_IPFL))
                {
                    this.ИННФЛ = ip_IPFL.INN.AsString;
                }
                if (ChFL.ChFIO(ip_IPFL))
                {
                    ФИО = new ФИОПрТип();
                    ФИО.Fill(ip_IPFL, ref errMes, true);
                }
                if (ChFL.ChFIOLat(ip_IPFL))
                {
                    ФИОИн = new ФИОПрТип();
                    ФИОИн.Fill(ip_IPFL, ref errMes, false);
                }
                if (ChFL.ChMR(ip_IPFL))
                {
                    СвРожд = new СведРождТип();
                    СвРожд.Fill(ip_IPFL, ref errMes);
                }
                if (ip.Citizen.Count > 0)
                {
                    if (ChFL.ChGrazh(ip.Citizen[0]))
                    {
                        СвГражд = new ГражданТип();
                        СвГражд.Fill(ip.Citizen[0], ref errMes);
                    }
                }
                if (ip.Adr.Count > 0)
                {
                    if (ChAdr.ChAdrRf(ip.Adr[0].Adr))
                    {
                        АдрМЖРФ = new АдрФИАСТип();
                        АдрМЖРФ.Fill(ref ip.Adr[0].Adr, ref errMes, false);
                    }
                }
                if (ip.DUL.Count > 0)
                {
                    if (ChFL.ChDUL(ip.DUL[0]))
                    {
                        УдЛичнФЛ = new УдЛичнФЛТип();
                        УдЛичнФЛ.Fill(ip.DUL[0], ref errMes);
                    }
                }

                if (ip.DRez.Count > 0)
                {
                    if (ChFL.ChPravoZh(ip.DRez[0]))
                    {
                        ПравЖитРФ = new ПравЖитРФТип();
                        ПравЖитРФ.Fill(ip.DRez[0], ref errMes);
                    }
                }
            }
        }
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
