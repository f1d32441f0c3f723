using Common_RO_R = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Export14024
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ФайлДокумент
    {
		[System.Xml.Serialization.XmlElementAttribute("СвЮЛ", typeof(ФайлДокументСвЮЛ), Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute("СвИП", typeof(ФайлДокументСвИП), Order = 0)]
		public object Item;


		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ФайлДокументКодОКВЭДПред КодОКВЭДПред;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ФайлДокументКодОКВЭДПров КодОКВЭДПров;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public ФайлДокументКодОКВЭДВнес КодОКВЭДВнес;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ДопОКВЭД", IsNullable = false)]
        public string[] КодОКВЭДИскл;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Заявитель", Order = 5)]
        public ФайлДокументЗаявитель[] Заявитель;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ФайлДокументСвВнОтнош СвВнОтнош;

        /// <remarks/>
        public ФайлДокумент()
        {
            this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
        }

		public void Fill(ref Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod csrObj, ref string errMes)
		{

			if (csrObj.UL.Count > 0 && !csrObj.UL[0].IsEmptyOrDefault())
			{

				СвВнОтнош = ФайлДокументСвВнОтнош.Item1;

				var UL = csrObj.UL[0];

				Item = new ФайлДокументСвЮЛ();

				#region [.СвЮЛ.]
				var itemUL = new ФайлДокументСвЮЛ();
				{

					itemUL.ОГРН = UL.OGRN.Value;
					itemUL.ИННЮЛ = UL.INN.Value;

					Item = itemUL;
				}
				#endregion

				#region [.КодОКВЭДПред.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED>();
					rList.AddRange(UL.DOLYA_OKVED
							.Where(r => r.IdStatus.Value == 10)
							.OrderBy(r => r.Num.Value));

					if (rList.Any())
					{
						КодОКВЭДПред = new ФайлДокументКодОКВЭДПред();

						var r = rList
							.Where(p => p.IdTYPE.Value == 1)
							.FirstOrDefault();

						if (r != null)
						{
							КодОКВЭДПред.ОснОКВЭД = r.OKVED2.Value;
							КодОКВЭДПред.ДоляПроц = FillSmth.AddZeros(r.DoliaProc.AsString);
							rList.Remove(r);

							if (rList.Any())
							{
								КодОКВЭДПред.ДопОКВЭД = new ФайлДокументКодОКВЭДПредДопОКВЭД[rList.Count];
								for (int i = 0; i < rList.Count; ++i)
								{
									КодОКВЭДПред.ДопОКВЭД[i] = new ФайлДокументКодОКВЭДПредДопОКВЭД();
									КодОКВЭДПред.ДопОКВЭД[i].ДопОКВЭД = rList[i].OKVED2.Value;
									КодОКВЭДПред.ДопОКВЭД[i].ДоляПроц = FillSmth.AddZeros(rList[i].DoliaProc.AsString);
								}
							}
						}
						else
						{
							errMes += "На Листе А не введен основной ОКВЭД" + Environment.NewLine;
						}

					}
				}
				#endregion
				#region [.КодОКВЭДПров.]
				if (csrObj.PrichPodListBR14024.Value > 0)
				{
					КодОКВЭДПров = new ФайлДокументКодОКВЭДПров();
					КодОКВЭДПров.ПрПредСв = (csrObj.PrichPodListBR14024.Value == 1) ? ФайлДокументКодОКВЭДПровПрПредСв.Item1 : ФайлДокументКодОКВЭДПровПрПредСв.Item2;

					if (КодОКВЭДПров.ПрПредСв == ФайлДокументКодОКВЭДПровПрПредСв.Item1)
					{
						List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED>();
						rList.AddRange(UL.DOLYA_OKVED
								.Where(r => r.IdStatus.Value == 11)
								.OrderBy(r => r.Num.Value));

						if (rList.Any())
						{
							КодОКВЭДПров.ДопОКВЭД = new ФайлДокументКодОКВЭДПровДопОКВЭД[rList.Count];
							for (int i = 0; i < rList.Count; ++i)
							{
								КодОКВЭДПров.ДопОКВЭД[i] = new ФайлДокументКодОКВЭДПровДопОКВЭД();
								КодОКВЭДПров.ДопОКВЭД[i].ДопОКВЭД = rList[i].OKVED2.Value;
								КодОКВЭДПров.ДопОКВЭД[i].ДоляПроц = FillSmth.AddZeros(rList[i].DoliaProc.AsString);
							}
						}
						else
						{
							errMes += "На Листе Б с признаком 1 не указан ни один код ОКВЭД" + Environment.NewLine;
						}
					}
				}
				#endregion
				#region [.КодОКВЭДВнес.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
					rList.AddRange(UL.OKVED.Where(r => r.IdStatus.Value == 10));

					if (rList.Any())
					{
						КодОКВЭДВнес = new ФайлДокументКодОКВЭДВнес();

						var r = rList.Where(p => p.IdTYPE.Value == 1).FirstOrDefault();

						if (r != null)
						{
							КодОКВЭДВнес.ОснОКВЭД = r.OKVED2.Value;
							rList.Remove(r);
						}

						if (rList.Any())
						{
							КодОКВЭДВнес.ДопОКВЭД = new string[rList.Count];
							for (int i = 0; i < rList.Count; ++i)
							{
								КодОКВЭДВнес.ДопОКВЭД[i] = rList[i].OKVED2.Value;
							}
						}
					}
				}
				#endregion
				#region [.КодОКВЭДИскл.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
					rList.AddRange(UL.OKVED.Where(r => r.IdStatus.Value == 20));

					if (rList.Any())
					{
						КодОКВЭДИскл = new string[rList.Count];
						for (int i = 0; i < rList.Count; ++i)
						{
							КодОКВЭДИскл[i] = rList[i].OKVED2.Value;
						}
					}
				}
				#endregion

            }
			else if (csrObj.IP.Count > 0 && !csrObj.IP[0].IsEmptyOrDefault())
			{
				СвВнОтнош = ФайлДокументСвВнОтнош.Item2;

				var IP = csrObj.IP[0];

				Item = new ФайлДокументСвИП();

				#region [.СвИП.]
				var itemIP = new ФайлДокументСвИП();
				{
					itemIP.ОГРНИП = IP.OGRNIP.Value;
					itemIP.ФИО = new ФИОПрТип();
					itemIP.ФИО.Fill(IP, ref errMes);

					Item = itemIP;
				}
				#endregion

				#region [.КодОКВЭДПред.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED>();
					rList.AddRange(IP.DOLYA_OKVED
							.Where(r => r.IdStatus.Value == 10)
							.OrderBy(r => r.Num.Value));

					if (rList.Any())
					{
						КодОКВЭДПред = new ФайлДокументКодОКВЭДПред();

						var r = rList
							.Where(p => p.IdTYPE.Value == 1)
							.FirstOrDefault();

						if (r != null)
						{
							КодОКВЭДПред.ОснОКВЭД = r.OKVED2.Value;
							КодОКВЭДПред.ДоляПроц = FillSmth.AddZeros(r.DoliaProc.AsString);
							rList.Remove(r);

							if (rList.Any())
							{
								КодОКВЭДПред.ДопОКВЭД = new ФайлДокументКодОКВЭДПредДопОКВЭД[rList.Count];
								for (int i = 0; i < rList.Count; ++i)
								{
									КодОКВЭДПред.ДопОКВЭД[i] = new ФайлДокументКодОКВЭДПредДопОКВЭД();
									КодОКВЭДПред.ДопОКВЭД[i].ДопОКВЭД = rList[i].OKVED2.Value;
									КодОКВЭДПред.ДопОКВЭД[i].ДоляПроц = FillSmth.AddZeros(rList[i].DoliaProc.AsString);
								}
							}
						}
						else
						{
							errMes += "На Листе А не введен основной ОКВЭД" + Environment.NewLine;
						}
					}

				}
				#endregion
				#region [.КодОКВЭДПров.]
				if (csrObj.PrichPodListBR14024.Value > 0)
				{
					КодОКВЭДПров = new ФайлДокументКодОКВЭДПров();
					КодОКВЭДПров.ПрПредСв = (csrObj.PrichPodListBR14024.Value == 1) ? ФайлДокументКодОКВЭДПровПрПредСв.Item1 : ФайлДокументКодОКВЭДПровПрПредСв.Item2;

					if (КодОКВЭДПров.ПрПредСв == ФайлДокументКодОКВЭДПровПрПредСв.Item1)
					{
						List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordDolyaOKVED>();
						rList.AddRange(IP.DOLYA_OKVED
								.Where(r => r.IdStatus.Value == 11)
								.OrderBy(r => r.Num.Value));

						if (rList.Any())
						{
							КодОКВЭДПров.ДопОКВЭД = new ФайлДокументКодОКВЭДПровДопОКВЭД[rList.Count];
							for (int i = 0; i < rList.Count; ++i)
							{
								КодОКВЭДПров.ДопОКВЭД[i] = new ФайлДокументКодОКВЭДПровДопОКВЭД();
								КодОКВЭДПров.ДопОКВЭД[i].ДопОКВЭД = rList[i].OKVED2.Value;
								КодОКВЭДПров.ДопОКВЭД[i].ДоляПроц = FillSmth.AddZeros(rList[i].DoliaProc.AsString);
							}
						}
						else
						{
							errMes += "На Листе Б с признаком 1 не указан ни один код ОКВЭД" + Environment.NewLine;
						}
					}
				}
				#endregion
				#region [.КодОКВЭДВнес.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
					rList.AddRange(IP.OKVED.Where(r => r.IdStatus.Value == 10));

					if (rList.Any())
					{
						КодОКВЭДВнес = new ФайлДокументКодОКВЭДВнес();

						var r = rList.Where(p => p.IdTYPE.Value == 1).FirstOrDefault();

						if (r != null)
						{
							КодОКВЭДВнес.ОснОКВЭД = r.OKVED2.Value;
							rList.Remove(r);
						}

						if (rList.Any())
						{
							КодОКВЭДВнес.ДопОКВЭД = new string[rList.Count];
							for (int i = 0; i < rList.Count; ++i)
							{
								КодОКВЭДВнес.ДопОКВЭД[i] = rList[i].OKVED2.Value;
							}
						}
					}
				}
				#endregion
				#region [.КодОКВЭДИскл.]
				{
					List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED> rList = new List<Ixrivo.Lorrara.Csr.CsrObjects.RecordOKVED>();
					rList.AddRange(IP.OKVED.Where(r => r.IdStatus.Value == 20));

					if (rList.Any())
					{
						КодОКВЭДИскл = new string[rList.Count];
						for (int i = 0; i < rList.Count; ++i)
						{
							КодОКВЭДИскл[i] = rList[i].OKVED2.Value;
						}
					}
				}
				#endregion

			}
			if (csrObj.UL.Any() && !csrObj.UL[0].IsEmptyOrDefault())	
            {
                var UL = csrObj.UL[0];
                if (UL.GOtpr.Count > 0)
                {
                    Заявитель = new ФайлДокументЗаявитель[UL.GOtpr.Count];
                    for (int k = 0; k < UL.GOtpr.Count; k++)
                    {
                        Заявитель[k] = new ФайлДокументЗаявитель();
                        #region [СвЗаяв]
                        if (UL.GOtpr[k].FLObj.Count() > 0)
                        {
                            Заявитель[k].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();
                            Заявитель[k].СвЗаяв.Fill(ref UL.GOtpr[k].FLObj[0].FL, ref errMes);
                        }
                        #endregion

                        if (UL.GOtpr[k].ContactObj.Any())
                        {
                            if (!UL.GOtpr[k].ContactObj[0].Contact.EMail.IsEmpty()) Заявитель[k].Email = UL.GOtpr[k].ContactObj[0].Contact.EMail.AsString;
                            if (!UL.GOtpr[k].ContactObj[0].Contact.Telefon.IsEmpty())
                            {
                                Заявитель[k].Тлф = UL.GOtpr[k].ContactObj[0].Contact.Telefon.AsString;
                            }
                        }
                        if (k == 0 && csrObj.IdVidIssue.Value > 0)
                        {
                            Заявитель[k].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            Заявитель[k].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                            Заявитель[k].ВидВыдачSpecified = true;
                        }
                        else
                        {
                            Заявитель[k].ВидВыдачSpecified = false;
                        }

                        var ts = UL.GOtpr[k].Num.Value;
                        var N = csrObj.Notary.Where(r => r.Num.Value == ts).FirstOrDefault();
                        if (N != null)
                        {

                            Заявитель[k].Подпис = new Common_RO_R.ПодписТип();
							Заявитель[k].Подпис.Fill(N, ref errMes);
                        }
                    }
                }
                else
                {
                    errMes += "Нет данных о заявителях" + Environment.NewLine;
                }
            }
            else
            {
                Заявитель = new ФайлДокументЗаявитель[1];
                Заявитель[0] = new ФайлДокументЗаявитель();

				if (!csrObj.EMail.IsEmpty()) Заявитель[0].Email = csrObj.EMail.AsString;
                if (!csrObj.OtprTel.IsEmpty())
                {
                    Заявитель[0].Тлф = csrObj.OtprTel.AsString;

                }
                if (csrObj.IdVidIssue.Value > 0)
                {
                    Заявитель[0].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                    Заявитель[0].ВидВыдач = ФайлДокументЗаявительВидВыдач.Item1;
                    Заявитель[0].ВидВыдачSpecified = true;
                }
                else
                {
                    Заявитель[0].ВидВыдачSpecified = false;
                }
                if (csrObj.Notary.Count > 0 && csrObj.Notary[0].IdVidNotary.Value > 0)
                {
                    if (!csrObj.Notary[0].IsEmptyOrDefault())
                    {
                        Заявитель[0].Подпис = new Common_RO_R.ПодписТип();
						Заявитель[0].Подпис.Fill(csrObj.Notary[0], ref errMes);
                    }
                }
                
            }
        }
    }
}
