using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Collections.Generic;
using System.Linq;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
#pragma warning disable 1591

namespace Export18004
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class ФайлДокументСвЮЛ {
		
		[System.Xml.Serialization.XmlElementAttribute("НалНаимИн", Order=0)]
		public string[] НалНаимИн;

		[System.Xml.Serialization.XmlElementAttribute(Order=1)]
		public Common_11.МестоФИАСТип МНЮЛ;

		[System.Xml.Serialization.XmlElementAttribute(Order=2)]
		public Common_RO_R.АдрФИАСТип АдрМНЮЛ;

		[System.Xml.Serialization.XmlElementAttribute("E-mail", Order=3)]
		public string Email;

		[System.Xml.Serialization.XmlElementAttribute(Order=4)]
		public ФайлДокументСвЮЛСвУстКап СвУстКап;

		[System.Xml.Serialization.XmlElementAttribute(Order=5)]
		public ФайлДокументСвЮЛДержРстрАО ДержРстрАО;

		[System.Xml.Serialization.XmlElementAttribute(Order=6)]
		public ФайлДокументСвЮЛФормУчДок ФормУчДок;

		[System.Xml.Serialization.XmlElementAttribute(Order=7)]
		public ФайлДокументСвЮЛДокПолЮЛ ДокПолЮЛ;

		[System.Xml.Serialization.XmlElementAttribute(Order=8)]
		public ФайлДокументСвЮЛСвКорпДог СвКорпДог;

		[System.Xml.Serialization.XmlElementAttribute(Order=9)]
		public ФайлДокументСвЮЛСвНовСубРФ СвНовСубРФ;

		[System.Xml.Serialization.XmlElementAttribute("УчЮЛ", Order=10)]
		public ФайлДокументСвЮЛУчЮЛ[] УчЮЛ;

		[System.Xml.Serialization.XmlElementAttribute("УчФЛ", Order=11)]
		public ФайлДокументСвЮЛУчФЛ[] УчФЛ;

		[System.Xml.Serialization.XmlElementAttribute("УчРФСубМО", Order=12)]
		public ФайлДокументСвЮЛУчРФСубМО[] УчРФСубМО;

		[System.Xml.Serialization.XmlElementAttribute("СвЛицБезДов", Order=13)]
		public ФайлДокументСвЮЛСвЛицБезДов[] СвЛицБезДов;

		[System.Xml.Serialization.XmlElementAttribute(Order=14)]
		public Common_RO_R.СвОКВЭДТип КодОКВЭД;

		[System.Xml.Serialization.XmlElementAttribute("СвФилПред", Order=15)]
		public ФайлДокументСвЮЛСвФилПред[] СвФилПред;

		[System.Xml.Serialization.XmlElementAttribute("ОгрДосСвЮЛ", Order=16)]
		public ФайлДокументСвЮЛОгрДосСвЮЛ[] ОгрДосСвЮЛ;

		[System.Xml.Serialization.XmlAttribute()]
		public string ОГРН;

		[System.Xml.Serialization.XmlAttribute()]
		public string ИННЮЛ;

		[System.Xml.Serialization.XmlAttribute()]
		public string НаимЮЛПолн;

		[System.Xml.Serialization.XmlAttribute()]
		public string НаимЮЛСокр;

		[System.Xml.Serialization.XmlAttribute()]
		public string НаимЮЛАнПолн;

		[System.Xml.Serialization.XmlAttribute()]
		public string НаимЮЛАнСокр;

        public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (!csrObj.UL[0].INN.IsEmpty())
                ИННЮЛ = csrObj.UL[0].INN.AsString;
            if (!csrObj.UL[0].OGRN.IsEmpty())
                ОГРН =  csrObj.UL[0].OGRN.AsString;

            if (csrObj.UL[0].NameUL.Count > 0)
            {
                if (!csrObj.UL[0].NameUL[0].NameP.IsEmpty())
                {
                    НаимЮЛПолн = csrObj.UL[0].NameUL[0].NameP.Value;
                }
                if (!csrObj.UL[0].NameUL[0].NameC.IsEmpty())
                {
                    НаимЮЛСокр = csrObj.UL[0].NameUL[0].NameC.Value;
                }
                List<RecordNameCE> listn = new List<RecordNameCE>();
                listn.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 3 && r.Name.Value.Trim() != ""));
                if (listn.Any())
                {
                    if (listn[0].Name.Value.Trim() != "")
                        НаимЮЛАнПолн = listn[0].Name.Value;
                }
                listn.Clear();
                listn.AddRange(csrObj.UL[0].NameCE.Where(r => r.IdType.Value == 4 && r.Name.Value.Trim() != ""));
                if (listn.Any())
                {
                    if (listn[0].Name.Value.Trim() != "")
                        НаимЮЛАнСокр = listn[0].Name.Value;
                }
            }
            //------------------------------------------
            int nameCount = csrObj.UL[0].NameI.Where(o => o.OKIN.AsString != "").Count();
            if (nameCount > 0) 
            {
                this.НалНаимИн = new string[nameCount]; 
                int k = 0;
                foreach (var item in csrObj.UL[0].NameI)
                {
                    if (item.OKIN.AsString != "")
                    {
                        this.НалНаимИн[k] = item.OKIN.Value; 
                        k++;
                    }
                }
            }
            //------------------------------------------
            if (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].AdrMN[0].Adr))
            {
                this.МНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.МестоФИАСТип();
                this.МНЮЛ.Fill(ref csrObj.UL[0].AdrMN[0].Adr, ref errMes, true);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            //-------------------------------------
            if (Common_RO_R.ChAdr.ChAdrRf(csrObj.UL[0].Adr[0].Adr))
            {

                this.АдрМНЮЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                this.АдрМНЮЛ.Fill(ref csrObj.UL[0].Adr[0].Adr, ref errMes, true);
            }
            else
            {
                errMes += "Ошибка преобразования адреса. Код #000. Свяжитесь с разработчиками." + Environment.NewLine;
            }
            //-------------------------------------
            List<RecordContactObj> gcs = new List<RecordContactObj>();
            gcs.AddRange(csrObj.UL[0].ContactObj.Where(r => r.IdVidObj.Value == 703));

            if (gcs.Count() > 0 && !gcs[0].Contact.EMail.IsEmpty())
            {
                Email = gcs[0].Contact.EMail.AsString;
            }
            //-------------------------------------
            if (csrObj.UL[0].Capital.Count > 0 && !csrObj.UL[0].Capital[0].IsEmptyOrDefault())
            {
                this.СвУстКап = new ФайлДокументСвЮЛСвУстКап();
                switch (csrObj.UL[0].Capital[0].IdVidKap.Value)
                {
                    case 1:
                        this.СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item1;
                        break;
                    case 2:
                        this.СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item2;
                        break;
                    case 3:
                        this.СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item3;
                        break;
                    case 5:
                        this.СвУстКап.КодВидКап = ФайлДокументСвЮЛСвУстКапКодВидКап.Item4;
                        break;
                    default:
                        errMes += "Не выбран вид капитала" + Environment.NewLine; ;
                        break;
                }

                this.СвУстКап.РазмерРуб = Decimal.Truncate(csrObj.UL[0].Capital[0].Summa.AsFloat).ToString();
                if (csrObj.UL[0].Capital[0].SummaChisl.Value + csrObj.UL[0].Capital[0].SummaZnam.Value > 0)
                    this.СвУстКап.РазмерРуб += " " + csrObj.UL[0].Capital[0].SummaChisl?.ToString() + "/" + csrObj.UL[0].Capital[0].SummaZnam?.ToString();

                Decimal frac = csrObj.UL[0].Capital[0].Summa.AsFloat % 1;
                if (frac != 0)
                {
                    string kopOnly = Decimal.Truncate(frac * 100).ToString("00");
                    if (kopOnly.Length > 2)
                        kopOnly = kopOnly.Substring(2);
                    this.СвУстКап.РазмерКоп = kopOnly;
                }
            }
            //-------------------------------------
            if (csrObj.UL[0].RDA.Count() > 0 && !csrObj.UL[0].RDA[0].IdVidObj.IsEmpty())
            {
                if (csrObj.UL[0].RDA[0].RULObj.Count() > 0 && !csrObj.UL[0].RDA[0].RULObj[0].RUL.IsEmpty())
                {
                    ДержРстрАО = new ФайлДокументСвЮЛДержРстрАО();
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.IsEmpty())
                    {
                        ДержРстрАО.ИННЮЛ = csrObj.UL[0].RDA[0].RULObj[0].RUL.INN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ИНН RDA"+Environment.NewLine;
                    }
                    if (!csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.IsEmpty())
                    {
                        ДержРстрАО.ОГРН = csrObj.UL[0].RDA[0].RULObj[0].RUL.OGRN.AsString;
                    }
                    else
                    {
                        errMes += "Не указан ОГРН RDA" + Environment.NewLine;
                    }

                    List<RecordClosedSved> listCS = new List<RecordClosedSved>();
                    listCS.AddRange(csrObj.UL[0].ClosedSved.Where(r => r.IdVidObj.Value == 202 && r.IdStatus.Value == 1));
                    if (listCS.Count() > 0)
                    {
                        if (!listCS[0].IsEmptyOrDefault())
                        {
                            ДержРстрАО.ОгрДосСвSpecified = true;
                            ДержРстрАО.ОгрДосСв = ФайлДокументСвЮЛДержРстрАООгрДосСв.Item1;
                        }
                    }
                }
            }
            //-------------------------------------
            if (csrObj.UL[0].Charter.Any())
            {
                ФормУчДок = new ФайлДокументСвЮЛФормУчДок();
                ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item1;
                if (csrObj.UL[0].Charter[0].CharterNum.AsInt == 0)
                {
                    ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item1;
                }
                else
                {
                    ФормУчДок.ВидУчДок = ФайлДокументСвЮЛФормУчДокВидУчДок.Item2;
                    if (csrObj.UL[0].Charter[0].CharterNum.AsInt > 0 && csrObj.UL[0].Charter[0].CharterNum.AsInt < 37)
                    {
                        ФормУчДок.НомТипУстав = csrObj.UL[0].Charter[0].CharterNum.AsString;
                        if (ФормУчДок.НомТипУстав.Length == 1)
                            ФормУчДок.НомТипУстав = "0" + ФормУчДок.НомТипУстав;
                    }
                    else
                    {
                        errMes += "Недопустимый номер типового устава" + Environment.NewLine;
                    }
                }
            }
            else
            {
                errMes += "Не заполнен обязательный блок Форма приведения учредительных документов юридического лица в соответствие с законодательством Российской Федерации" + Environment.NewLine;
            }
            //-------------------------------------
            if (csrObj.UL[0].CharterDolgnType.Any() && csrObj.UL[0].CharterDolgnType[0].DolgnType.Value != 0)
            {
                ДокПолЮЛ = new ФайлДокументСвЮЛДокПолЮЛ();
                switch (csrObj.UL[0].CharterDolgnType[0].DolgnType.Value)
                {
                    case 2:
                        this.ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item2;
                        break;
                    case 1:
                    case 3:
                        this.ДокПолЮЛ.ВидДейстЛиц = ФайлДокументСвЮЛДокПолЮЛВидДейстЛиц.Item1;
                        break;
                    default:
                        errMes += "Недопустимое значение для полномочий выступать от имени ЮЛ" + Environment.NewLine;
                        break;
                }
            }
            //-------------------------------------
            if (csrObj.UL[0].CharterCorp.Any(r => r.IdStatus.Value == 1))
            {
                СвКорпДог = new ФайлДокументСвЮЛСвКорпДог();
                if (csrObj.UL[0].CharterCorp.Any(r => (r.IdStatus.Value == 1) && (r.IdType.Value == 1)))
                {
                    this.СвКорпДог.ПрПравУчХОSpecified = true;
                    this.СвКорпДог.ПрПравУчХО = ФайлДокументСвЮЛСвКорпДогПрПравУчХО.Item1;
                }
                if (csrObj.UL[0].CharterCorp.Any(r => (r.IdStatus.Value == 1) && (r.IdType.Value == 2)))
                {
                    this.СвКорпДог.ПрОгрОтчДолSpecified = true;
                    this.СвКорпДог.ПрОгрОтчДол = ФайлДокументСвЮЛСвКорпДогПрОгрОтчДол.Item1;
                }
            }
            //-------------------------------------
            RecordOldRegUL recordOldRegUL7102 = csrObj.UL[0].OldReg.FirstOrDefault();
            if (!recordOldRegUL7102.IsEmptyOrDefault())
            {
                СвНовСубРФ = new ФайлДокументСвЮЛСвНовСубРФ();
                if (!recordOldRegUL7102.NameP.IsEmpty())
                {
                    СвНовСубРФ.НаимЮЛПолнРус = recordOldRegUL7102.NameP.ToString();
                }
                else
                {
                    errMes += "Не введено Полное наименование ЮЛ" + Environment.NewLine;
                }
                СвНовСубРФ.СвПредРег = new ФайлДокументСвЮЛСвНовСубРФСвПредРег();
                if (!recordOldRegUL7102.DtReg.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.ДатаРег = recordOldRegUL7102.DtReg.ToString();
                }
                else
                {
                    errMes += "Не введена дата регистрации" + Environment.NewLine;
                }
                if (!recordOldRegUL7102.RegNum.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.РегНомер = recordOldRegUL7102.RegNum.ToString();
                }
                else
                {
                    errMes += "Не введен рег.номер" + Environment.NewLine;
                }
                if (!recordOldRegUL7102.NameRegOrg.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.НаимРегОрг = recordOldRegUL7102.NameRegOrg.ToString();
                }
                else
                {
                    errMes += "Не введено наименование рег.органа" + Environment.NewLine;
                }
                if (!recordOldRegUL7102.KodNP.IsEmpty())
                {
                    СвНовСубРФ.СвПредРег.ИдКодЮЛ = recordOldRegUL7102.KodNP.ToString();
                }
            }
            //--------------------------------------- 
            if (csrObj.UL[0].Uchr.Count > 0)
            {
                List<RecordUchr> listA = new List<RecordUchr>();
                listA.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 1 || r.IdVidObj.Value == 2));
                if (listA.Count() > 0)
                {
                    this.УчЮЛ = new ФайлДокументСвЮЛУчЮЛ[listA.Count()];
                    for (int i = 0; i < listA.Count(); i++)
                    {
                    
                        this.УчЮЛ[i] = new ФайлДокументСвЮЛУчЮЛ();
                        if (listA[i].ClosedSved.Any())
                        {
                            if (listA[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.УчЮЛ[i].ОгрДосСвУчSpecified = true;
                                this.УчЮЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчЮЛОгрДосСвУч.Item1;
                            }

                        }
                        if (listA[i].IdVidObj.Value == 1)
                        {
                            var item = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛТип();
                            item.Fill(ref listA[i].RULObj[0].RUL, ref errMes);
                            this.УчЮЛ[i].Item = item;
                        }
                        else
                        {

                            var item = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвЮЛИнТип();
                            item.Fill(ref listA[i].IULObj[0].IUL, ref errMes);
                            this.УчЮЛ[i].Item = item;
                        }
                        
                        List<RecordUchrDolya> listD1 = new List<RecordUchrDolya>();
                        listD1.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listA[i].Num.Value) && (r.IdVidObj.Value == listA[i].IdVidObj.Value)));
                        if (listD1.Count() > 0)
                        {
                            if (!listD1[0].IsEmptyOrDefault())
                            {
                                this.УчЮЛ[i].ДоляУстКап = new ДоляУстКапТип();
                                this.УчЮЛ[i].ДоляУстКап.Fill(listD1[0], ref errMes);
                            }
                        }
                        List<RecordUchrDolyaPrav> listD2 = new List<RecordUchrDolyaPrav>();
                        listD2.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => (r.Num.Value == listA[i].Num.Value) && (r.IdVidObj.Value == listA[i].IdVidObj.Value)));
                        if (listD2.Count() > 0)
                        {
                            if (!listD2[0].IsEmptyOrDefault())
                            {
                                this.УчЮЛ[i].ОбъемПрав = listD2[0].PravDescr.Value;
                            }
                        }
                    }
                }
                //--------------------------------------- 
                List<RecordUchr> listB = new List<RecordUchr>();
                listB.AddRange(csrObj.UL[0].Uchr.Where(r => r.IdVidObj.Value == 3));
                if (listB.Count() > 0)
                {
                    this.УчФЛ = new ФайлДокументСвЮЛУчФЛ[listB.Count()];
                    for (int i = 0; i < listB.Count(); i++)
                    {
                        
                        this.УчФЛ[i] = new ФайлДокументСвЮЛУчФЛ();
                        if (listB[i].ClosedSved.Any())
                        {
                            if (listB[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.УчФЛ[i].ОгрДосСвУчSpecified = true;
                                this.УчФЛ[i].ОгрДосСвУч = ФайлДокументСвЮЛУчФЛОгрДосСвУч.Item1;

                            }
                        }
                        if (listB[i].FLObj.Count() > 0)
                        {
                            this.УчФЛ[i].СвФЛ = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11.СвФЛИнБезТип();
                            this.УчФЛ[i].СвФЛ.Fill(ref listB[i].FLObj[0].FL, ref errMes);
                        }
                        //---------------------------------
                        List<RecordUchrDolya> lD1 = new List<RecordUchrDolya>();
                        lD1.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listB[i].Num.Value) && (r.IdVidObj.Value == 3)));
                        if (lD1.Count() > 0)
                        {
                            if (!lD1[0].IsEmptyOrDefault())
                            {
                                this.УчФЛ[i].ДоляУстКап = new ДоляУстКапТип();
                                this.УчФЛ[i].ДоляУстКап.Fill(lD1[0], ref errMes);
                            }
                        }

                        List<RecordUchrDolyaPrav> listD2 = new List<RecordUchrDolyaPrav>();
                        listD2.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => (r.Num.Value == listB[i].Num.Value) && (r.IdVidObj.Value == 3)));
                        if (listD2.Count() > 0)
                        {
                            if (!listD2[0].IsEmptyOrDefault())
                            {
                                this.УчФЛ[i].ОбъемПрав = listD2[0].PravDescr.Value;
                            }
                        }
                    }
                }
            }
            //---------------------------------------
            if (csrObj.UL[0].UchrRF.Count() > 0 )
            {
                List<RecordUchrRF> listV = new List<RecordUchrRF>();
                listV.AddRange(csrObj.UL[0].UchrRF.Where(r => r.IdVidObj.Value < 7));
                if (listV.Count() > 0)
                {
                    this.УчРФСубМО = new ФайлДокументСвЮЛУчРФСубМО[listV.Count()];


                    //получаем все учредители по заданному условию 
                    for (int i = 0; i < listV.Count(); i++)
                    {
                        this.УчРФСубМО[i] = new ФайлДокументСвЮЛУчРФСубМО();
                        switch (listV[i].IdVidObj.Value)
                        {
                            case 4:
                                this.УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item1;
                                break;
                            case 5:
                                this.УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item2;
                                this.УчРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                break;
                            case 6:
                                this.УчРФСубМО[i].КодВидУч = ФайлДокументСвЮЛУчРФСубМОКодВидУч.Item3;
                                this.УчРФСубМО[i].КодРегион = listV[i].SobstvRegion.Value;
                                if (listV[i].SobstvName.Value.Trim() != "")
                                {
                                    this.УчРФСубМО[i].НаимМО = listV[i].SobstvName.Value;
                                }
                                else
                                {
                                    errMes += "Не указано наименование муниципального образования." + Environment.NewLine;
                                }
                                break;
                            default:
                                errMes += "Программная ошибка (УчРФСубМО). Выгрузка невозможна." + Environment.NewLine;
                                break;
                        }
                        //--------------------            
                        if (listV[i].ClosedSved.Any())
                        {
                            if (listV[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.УчРФСубМО[i].ОгрДосСвУчSpecified = true;
                                this.УчРФСубМО[i].ОгрДосСвУч = ФайлДокументСвЮЛУчРФСубМООгрДосСвУч.Item1;
                            }
                        }
                        //--------------------
                        List<RecordUchrDolya> l1 = new List<RecordUchrDolya>();
                        l1.AddRange(csrObj.UL[0].UchrDolya.Where(r => (r.Num.Value == listV[i].Num.Value) && (r.IdVidObj.Value == listV[i].IdVidObj.Value)));
                        if (l1.Count() > 0 && !l1[0].IsEmptyOrDefault())
                        {
                            this.УчРФСубМО[i].ДоляУстКап = new ДоляУстКапТип();
                            this.УчРФСубМО[i].ДоляУстКап.Fill(l1[0], ref errMes);
                        }
                        //------------------
                        List<RecordUchrDolyaPrav> l2 = new List<RecordUchrDolyaPrav>();
                        l2.AddRange(csrObj.UL[0].UchrDolyaPrav.Where(r => (r.Num.Value == listV[i].Num.Value) && (r.IdVidObj.Value == listV[i].IdVidObj.Value)));
                        if (l2.Count() > 0)
                        {
                            if (!l2[0].IsEmptyOrDefault())
                            {
                                this.УчРФСубМО[i].ОбъемПрав = l2[0].PravDescr.Value;
                            }
                        }
                        List<RecordUchr> listPU = new List<RecordUchr>();
                        listPU.AddRange(csrObj.UL[0].Uchr.Where(r => (r.IdVidObj.Value == 21) && (r.NUchrRF.Value == listV[i].Num.Value)));

                        int j = listPU.Count();
                        if (j > 0)
                        {
                            this.УчРФСубМО[i].СвОргОсущПр = new ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр[j];
                            for (int k = 0; k < j; k++)
                            {
                                if (listPU[k].RULObj.Count() > 0 && !listPU[k].RULObj[0].IsEmptyOrDefault())
                                {
                                    this.УчРФСубМО[i].СвОргОсущПр[k] = new ФайлДокументСвЮЛУчРФСубМОСвОргОсущПр();
                                    this.УчРФСубМО[i].СвОргОсущПр[k].Fill(ref listPU[k].RULObj[0].RUL, ref errMes);
                                }
                            }
                        }
                        //-----------
                        List<RecordUchr> listFL = new List<RecordUchr>();
                        listFL.AddRange(csrObj.UL[0].Uchr.Where(r => (r.IdVidObj.Value == 23) && (r.NUchrRF.Value == listV[i].Num.Value)));
                        j = listFL.Count();
                        if (j > 0)
                        {
                            this.УчРФСубМО[i].СвФЛОсущПр = new ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр[j];
                            for (int k = 0; k < j; k++)
                            {
                                if (listFL[k].FLObj.Count() > 0 && !listFL[k].FLObj[0].IsEmptyOrDefault())
                                {
                                    this.УчРФСубМО[i].СвФЛОсущПр[k] = new ФайлДокументСвЮЛУчРФСубМОСвФЛОсущПр();
                                    if (!listFL[k].FLObj[0].FL.INN.IsEmpty())
                                    {
                                        this.УчРФСубМО[i].СвФЛОсущПр[k].ИННФЛ = listFL[k].FLObj[0].FL.INN.ToString(); 
                                    }
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].ФИО = new Common_RO_R.ФИОПрТип();
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].ФИО.Fill(ref listFL[k].FLObj[0].FL, ref errMes, true);
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].СвРожд = new Common_RO_R.СведРождТип();
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].СвРожд.Fill(ref listFL[k].FLObj[0].FL, ref errMes);
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].УдЛичнФЛ = new Common_RO_R.УдЛичнФЛТип();
                                    this.УчРФСубМО[i].СвФЛОсущПр[k].УдЛичнФЛ.Fill(ref listFL[k].FLObj[0].FL, ref errMes);
                                }
                            }
                        }

                    }
                }
            }
            //---------------------------------------
            if (csrObj.UL[0].Dolgn.Count > 0)
            {
                List<int> listD = new List<int>();
                List<RecordDolgn> listE1 = new List<RecordDolgn>();
                List<RecordDolgn> listE2 = new List<RecordDolgn>();
                List<RecordDolgn> listE3 = new List<RecordDolgn>();

                listD = csrObj.UL[0].Dolgn.Select(r => r.Num.Value).Distinct().ToList();

                this.СвЛицБезДов = new ФайлДокументСвЮЛСвЛицБезДов[listD.Count];
                for (int i = 0; i < listD.Count; i++)
                {
                    this.СвЛицБезДов[i] = new Export18004.ФайлДокументСвЮЛСвЛицБезДов();
                }
                listE1.AddRange(csrObj.UL[0].Dolgn.Where(r => (r.IdVidObj.Value == 101) && !r.IsEmptyOrDefault()));
                listE2.AddRange(csrObj.UL[0].Dolgn.Where(r => (r.IdVidObj.Value == 102) && !r.IsEmptyOrDefault()));
                listE3.AddRange(csrObj.UL[0].Dolgn.Where(r => (r.IdVidObj.Value == 103) && !r.IsEmptyOrDefault()));

                for (int i = 0; i < listE1.Count(); i++)
                {
                    int l = listD.FindIndex(r => r == listE1[i].Num.Value);
                    this.СвЛицБезДов[l].СвЮЛ = new Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛ();
                    if (listE1[i].RULObj.Any() && listE1[i].RULObj[0].RUL != null)
                    {
                        this.СвЛицБезДов[l].СвЮЛ.Fill(ref listE1[i].RULObj[0].RUL, ref errMes);
                        if (listE1[i].ClosedSved.Any())
                        {
                            if (listE1[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[l].СвЮЛ.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[l].СвЮЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с российским ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
                for (int i = 0; i < listE2.Count(); i++)
                {
                    int l = listD.FindIndex(r => r == listE2[i].Num.Value);
                    this.СвЛицБезДов[l].СвЮЛИн = new Export18004.ФайлДокументСвЮЛСвЛицБезДовСвЮЛИн();
                    if (listE2[i].IULObj.Any() && listE2[i].IULObj[0].IUL != null)
                    {
                        this.СвЛицБезДов[l].СвЮЛИн.Fill(ref listE2[i].IULObj[0].IUL, ref errMes);
                        if (listE2[i].ClosedSved.Any())
                        {
                            if (listE2[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[l].СвЮЛИн.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[l].СвЮЛИн.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвЮЛИнОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с иностранным ЮЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }

                for (int i = 0; i < listE3.Count(); i++)
                {
                    int l = listD.FindIndex(r => r == listE3[i].Num.Value);
                    this.СвЛицБезДов[l].СвФЛ = new Export18004.ФайлДокументСвЮЛСвЛицБезДовСвФЛ();
                    if (listE3[i].FLObj.Any() && listE3[i].FLObj[0].FL != null)
                    {
                        this.СвЛицБезДов[l].СвФЛ.Fill(ref listE3[i].FLObj[0].FL, ref errMes);
                        if (!listE3[i].Dolgn.IsEmpty())
                        {
                            this.СвЛицБезДов[l].СвФЛ.Должн = listE3[i].Dolgn.Value;
                        }

                        if (listE3[i].ClosedSved.Any())
                        {
                            if (listE3[i].ClosedSved[0].IdStatus.Value == 1)
                            {
                                this.СвЛицБезДов[l].СвФЛ.ОгрДосСвSpecified = true;
                                this.СвЛицБезДов[l].СвФЛ.ОгрДосСв = ФайлДокументСвЮЛСвЛицБезДовСвФЛОгрДосСв.Item1;
                            }
                        }
                    }
                    else
                    {
                        errMes += "Сбой при работе с ФЛ, имеющем право действовать от имени ЮЛ без доверенности" + Environment.NewLine;
                    }
                }
            }
            //---------------------------------------
            this.КодОКВЭД = new Common_RO_R.СвОКВЭДТип();
            this.КодОКВЭД.Fill(csrObj, ref errMes, 2);
            //---------------------------------------
            if (csrObj.UL[0].Fil.Count() > 0)
            {

                this.СвФилПред = new ФайлДокументСвЮЛСвФилПред[csrObj.UL[0].Fil.Count()];

                for (int i = 0; i < csrObj.UL[0].Fil.Count(); i++)
                {
                    this.СвФилПред[i] = new ФайлДокументСвЮЛСвФилПред();
                    switch (csrObj.UL[0].Fil[i].IdVidObj.Value) 
                    {
                        case 100080:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item1;
                            break;
                        case 100081:
                            СвФилПред[i].ПрФилПред = ФайлДокументСвЮЛСвФилПредПрФилПред.Item2;
                            break;
                        default:
                            errMes += "Не указан тип филиала/представительства" + Environment.NewLine;
                            break;
                    }

                    if (csrObj.UL[0].Fil[i].ClosedSved.Any())
                    {                                                                 
                        if (csrObj.UL[0].Fil[i].ClosedSved[0].IdStatus.Value == 1)
                        {
                            this.СвФилПред[i].ОгрДосСвSpecified = true;
                            this.СвФилПред[i].ОгрДосСв = ФайлДокументСвЮЛСвФилПредОгрДосСв.Item1;
                        }
                    }
                    if (!csrObj.UL[0].Fil[i].NameP.IsEmpty())
                    {
                        this.СвФилПред[i].НаимФилПред = csrObj.UL[0].Fil[i].NameP.Value;
                    }

                    if (csrObj.UL[0].Fil[i].AdrObj.Count() > 0)
                    {
                        if (csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsDefault() || csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.IsEmpty())
                        {
                            var ad = new Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.АдрФИАСТип();
                            ad.Fill(ref csrObj.UL[0].Fil[i].AdrObj[0].Adr, ref errMes, true);
                            this.СвФилПред[i].Item = ad;
                        }
                        else
                        {
                            string kod = csrObj.UL[0].Fil[i].AdrObj[0].IdOKSM.AsString;
                            while (kod.Length < 3)
                                kod = "0" + kod;
                            this.СвФилПред[i].Item = kod;
                        }
                    }
                }
            }
            //---------------------------------------
            if (!csrObj.Оbjection38001.Text.IsEmpty())
            {
                List<string> strs = new List<string>();
                int nPages = FillSmth.MakePages(ref strs, csrObj.Оbjection38001.Text.Value);
                this.ОгрДосСвЮЛ = new ФайлДокументСвЮЛОгрДосСвЮЛ[nPages];
                for (int i = 0; i < nPages; i++)
                {
                    this.ОгрДосСвЮЛ[i] = new ФайлДокументСвЮЛОгрДосСвЮЛ();
                    this.ОгрДосСвЮЛ[i].ОбОснОгрСв = strs[i];
                }
            }

        }
	}
}
