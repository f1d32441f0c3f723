using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Export18002_502
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class ФайлДокумент
	{
		[XmlElement(Order=0)]
		public ФайлДокументСвЮЛ СвЮЛ;

		[XmlElement("Заявитель", Order=1)]
		public ФайлДокументЗаявитель[] Заявитель;

		[XmlAttribute()]
		public ФайлДокументКНД КНД;

		[XmlAttribute()]
		public ФайлДокументКодСФРД КодСФРД;

		[XmlAttribute()]
		public string ДатаДок;

		public ФайлДокумент()
		{
			this.ДатаДок = System.DateTime.Now.ToString("dd.MM.yyyy");
		}
		public void Fill(ref CSRObjectGVxod csrObj, ref string errMes)
		{
			СвЮЛ = new ФайлДокументСвЮЛ();
			СвЮЛ.Fill(ref csrObj, ref errMes);
			if (csrObj.UL[0].GOtpr.Count > 0)
			{
				Заявитель = new ФайлДокументЗаявитель[csrObj.UL[0].GOtpr.Count];
				for (int i = 0; i < csrObj.UL[0].GOtpr.Count; i++)
				{
					Заявитель[i] = new ФайлДокументЗаявитель();
					switch (csrObj.UL[0].GOtpr[i].IdVidOtpr.Value)
					{
						case 3:
							Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item1;
							break;
						case 4:
							Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item2;
							break;
						case 6:
							Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item3;
							break;
						case 22:
							Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item4;
							break;
						case 32:
							Заявитель[i].ВидЗаявит = ФайлДокументЗаявительВидЗаявит.Item5;
							break;

						default:
							errMes += "Не выбран вид заявителя" + Environment.NewLine;
							break;
					}

					if (csrObj.UL[0].GOtpr[i].FLObj.Count() > 0)
					{
						Заявитель[i].СвЗаяв = new ФайлДокументЗаявительСвЗаяв();

						if (!csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.IsEmpty())
						{
							Заявитель[i].СвЗаяв.ИННФЛ = csrObj.UL[0].GOtpr[i].FLObj[0].FL.INN.AsString;
						}

						if (ChFL.ChFIO(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
						{
							Заявитель[i].СвЗаяв.ФИО = new ФИОПрТип();
							Заявитель[i].СвЗаяв.ФИО.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes, true);
						}
						else
						{
							errMes += "ФИО заявителя ??" + Environment.NewLine;
						}

						if (ChFL.ChMR(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
						{
							Заявитель[i].СвЗаяв.СвРожд = new СведРождТип();
							Заявитель[i].СвЗаяв.СвРожд.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
						}

						if (ChFL.ChDUL(csrObj.UL[0].GOtpr[i].FLObj[0].FL))
						{
							Заявитель[i].СвЗаяв.УдЛичнФЛ = new УдЛичнФЛТип();
							Заявитель[i].СвЗаяв.УдЛичнФЛ.Fill(ref csrObj.UL[0].GOtpr[i].FLObj[0].FL, ref errMes);
						}

					}
					else
					{
						errMes += "Нет данных о заявителях" + Environment.NewLine;
					}
					if (csrObj.UL[0].GOtpr[i].ContactObj.Any())
					{
						if (!csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.IsEmpty())
						{
							Заявитель[i].Тлф = csrObj.UL[0].GOtpr[i].ContactObj[0].Contact.Telefon.AsString;
						}
					}

					int applicantNum = csrObj.UL[0].GOtpr[i].Num.Value;
					RecordNotary notary = csrObj.Notary.Where(r => r.Num.Value == applicantNum).FirstOrDefault();
					if (notary != null)
					{
						Заявитель[i].Подпис = new ПодписТип();
						Заявитель[i].Подпис.Fill(notary, ref errMes);
					}
				}
			}
			else
			{
				errMes += "Нет данных о заявителях" + Environment.NewLine;
			}
		}
	}
}
