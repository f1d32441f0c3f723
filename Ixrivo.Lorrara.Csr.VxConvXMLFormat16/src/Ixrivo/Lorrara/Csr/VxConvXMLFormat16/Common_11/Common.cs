using System;

using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
using CommonTaxServices.Classifiers;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛИнБезТип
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public СвФЛИнБезТипПол Пол;

        public void Fill(ref RecordFL fl, ref string err)
        {
            if (ChFL.ChINN(fl))
                    this.ИННФЛ = fl.INN.ToString();
			if (ChFL.ChPol(fl))
				this.Пол = fl.IdSex.Value == 1 ? СвФЛИнБезТипПол.М : СвФЛИнБезТипПол.Ж;
			else
				err += "Не введен Пол ФЛ" + Environment.NewLine;

            if (ChFL.ChFIO(fl))
            {
                this.ФИО = new ФИОПрТип();
                this.ФИО.Fill(ref fl, ref err, true);
            }
            else
                err += "Не введены ФИО ФЛ" + Environment.NewLine;

            if (ChFL.ChFIOLat(fl))
            {
                this.ФИОИн = new ФИОПрТип();
                this.ФИОИн.Fill(ref fl, ref err, false);
            }

            if (ChFL.ChMR(fl))
            {
			    this.СвРожд = new СведРождТип();
                this.СвРожд.Fill(ref fl, ref err);
            }
            else
                err += "Не введены данные о рождении ФЛ" + Environment.NewLine;

			if (ChFL.ChGrazh(fl))
			{
				this.СвГражд = new ГражданТип();
				this.СвГражд.Fill(ref fl, ref err);
			}
			else
				err += "Не введены данные о гражданстве ФЛ" + Environment.NewLine;
			
			if (ChFL.ChDUL(fl))
			{
				this.УдЛичнФЛ = new УдЛичнФЛТип();
				this.УдЛичнФЛ.Fill(ref fl, ref err);
			}
			else
				err += "Не введены данные об удостоверении личности ФЛ" + Environment.NewLine;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвФЛИнТип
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

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИННФЛ;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public СвФЛИнТипПол Пол;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРНИП;

		public void Fill(ref RecordFL fl, ref string err)
		{
			if (ChFL.ChINN(fl))
				this.ИННФЛ = fl.INN.ToString();
			if (ChFL.ChPol(fl))
				this.Пол = fl.IdSex.Value == 1 ? СвФЛИнТипПол.М : СвФЛИнТипПол.Ж;
			else
				err += "Не введен Пол ФЛ" + Environment.NewLine;
			if (ChFL.ChOGRNIP(fl))
			{
				this.ОГРНИП = fl.OGRNIP.Value;
			}

			if (ChFL.ChFIO(fl))
			{
				this.ФИО = new ФИОПрТип();
				this.ФИО.Fill(ref fl, ref err, true);
			}
			else
				err += "Не введены ФИО ФЛ" + Environment.NewLine;

			if (ChFL.ChFIOLat(fl))
			{
				this.ФИОИн = new ФИОПрТип();
				this.ФИОИн.Fill(ref fl, ref err, false);
			}
			
			if (ChFL.ChMR(fl))
			{
				this.СвРожд = new СведРождТип();
				this.СвРожд.Fill(ref fl, ref err);
			}
			else
				err += "Не введены данные о рождении ФЛ" + Environment.NewLine;

			if (ChFL.ChGrazh(fl))
			{
				this.СвГражд = new ГражданТип();
				this.СвГражд.Fill(ref fl, ref err);
			}
			else
				err += "Не введены данные о гражданстве ФЛ" + Environment.NewLine;

			if (ChFL.ChDUL(fl))
			{
				this.УдЛичнФЛ = new УдЛичнФЛТип();
				this.УдЛичнФЛ.Fill(ref fl, ref err);
			}
			else
				err += "Не введены данные об удостоверении личности ФЛ" + Environment.NewLine;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class СвИПТип
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ОГРНИП;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ИННФЛ;

		public void Fill(ref RecordFL fl, ref string err)
		{
			if (ChFL.ChINN(fl)) this.ИННФЛ = fl.INN.Value;
			if (ChFL.ChOGRNIP(fl)) this.ОГРНИП = fl.OGRNIP.Value;
		}
		public void Fill(ref RecordFLBef fl, ref string err)
		{
			this.ИННФЛ = fl.INNIP.Value;
			this.ОГРНИП = fl.OGRNIP.Value;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СвЮЛНТип
	{
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ОГРН;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИННЮЛ;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string НаимЮЛПолн;
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class СвПредДокТип
	{
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
		public ФИОПрТип ФИО;

		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
		public СведРождТип СвРожд;

		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
		public УдЛичнФЛТип УдЛичнФЛ;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИННФЛ;

		public void Fill(RecordFL fl, ref string err)
		{
			this.ФИО = new ФИОПрТип();
			this.ФИО.Fill(ref fl, ref err, true);

			this.СвРожд = new СведРождТип();
			this.СвРожд.Fill(ref fl, ref err);

			this.УдЛичнФЛ = new УдЛичнФЛТип();
			this.УдЛичнФЛ.Fill(ref fl, ref err);

			if (ChFL.ChINN(fl)) this.ИННФЛ = fl.INN.Value;
		}
	}
	public static class Des_СвФЛНИнТип
    {
        public static void Des(СвФЛНИнТип фл, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;

            csrFLRec.IdSex.Value = фл.Пол == СвФЛНИнТипПол.М ? 1 : 2;

            if (фл.ФИО != null)
            {
                Des_ФИОПрТип.Des(фл.ФИО, csrFLRec, ref errMes, true);
            }

            if (фл.ФИОИн != null)
            {
                Des_ФИОПрТип.Des(фл.ФИОИн, csrFLRec, ref errMes, false);
            }

            if (фл.СвРожд != null) Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);

            if (фл.СвГражд != null) Des_ГражданТип.Des(фл.СвГражд, wereIs, ref csrFLRec, ref errMes);

            if (фл.УдЛичнФЛ != null)
            {
                Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
            }
        }
    }

    public static class Des_ФЛИнБез
    {
        public static void Des(СвФЛИнБезТип фл, string wereIs, ref RecordFL csrFLRec, 
			ref string errMes)
        {
            
			if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;

            csrFLRec.IdSex.Value = фл.Пол == СвФЛИнБезТипПол.М ? 1 : 2;

            if (фл.ФИО != null)
            {
                Des_ФИОПрТип.Des(фл.ФИО, csrFLRec, ref errMes, true);
            }
            else
            {
                errMes += wereIs + "отсутствуют ФИО ФЛ на русском языке; ";
            }

            if (фл.ФИОИн != null)
            {
                Des_ФИОПрТип.Des(фл.ФИОИн, csrFLRec, ref errMes, false);
            }

            if (фл.СвРожд != null) Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);

            if (фл.СвГражд != null) Des_ГражданТип.Des(фл.СвГражд, wereIs, ref csrFLRec, ref errMes);

            if (фл.УдЛичнФЛ != null)
            {
                Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
            }
			else
			{
				errMes += wereIs + "отсутствуют данные об удостоверении личности ФЛ; ";
			}
        }
    }

	public static class Des_ФЛИн
	{
		public static void Des(СвФЛИнТип фл, string wereIs, ref RecordFL csrFLRec,
			ref string errMes)
		{
			if (фл.ИННФЛ != null) csrFLRec.INN.Value = фл.ИННФЛ;

			csrFLRec.IdSex.Value = фл.Пол == СвФЛИнТипПол.М ? 1 : 2;

			if (фл.ОГРНИП != null)
			{
				csrFLRec.OGRNIP.Value = фл.ОГРНИП;
			}

			if (фл.ФИО != null)
			{
				Des_ФИОПрТип.Des(фл.ФИО, csrFLRec, ref errMes, true);
			}
			else
			{
				errMes += wereIs + "отсутствуют ФИО ФЛ на русском языке; ";
			}

			if (фл.ФИОИн != null)
			{
				Des_ФИОПрТип.Des(фл.ФИОИн, csrFLRec, ref errMes, false);
			}

			if (фл.СвРожд != null) Des_СвРожд.Des(фл.СвРожд, wereIs, ref csrFLRec, ref errMes);

			if (фл.СвГражд != null) Des_ГражданТип.Des(фл.СвГражд, wereIs, ref csrFLRec, ref errMes);

			if (фл.УдЛичнФЛ != null)
			{
				Des_УдЛичн.Des(фл.УдЛичнФЛ, wereIs, ref csrFLRec, ref errMes);
			}
			else
			{
				errMes += wereIs + "отсутствуют данные об удостоверении личности ФЛ; ";
			}
		}
	}

	public static class Des_СвЮЛНИнТип
    {
        public static void Des(
            СвЮЛНИнТип Item,
            string wereIs,
            ref RecordIUL uch,
            ref string errMes)
        {
            if (Item.НаимЮЛПолнРус != null)
            {
                uch.NameP.Value = Item.НаимЮЛПолнРус;
            }

            if (Item.ИННЮЛ != null) uch.INN.Value = Item.ИННЮЛ;

            if (Item.НаимЮЛПолнЛат != null)
            {
                uch.NameLat.Value = Item.НаимЮЛПолнЛат;
            }

            Des_СвРегИн.Des(Item.СвРегИн, wereIs, ref uch, ref errMes);
        }
    }

    public static class Des_СвЮЛИнТип
    {
        public static void Des(
            СвЮЛИнТип Item,
            string wereIs,
            ref RecordIUL uch,
            ref string errMes)
        {
            if (Item.НаимЮЛПолнРус != null)
            {
                uch.NameP.Value = Item.НаимЮЛПолнРус;
            }
            else errMes += wereIs + "отсутствует полное наименование ЮЛ на русском языке; ";

            if (Item.ИННЮЛ != null) uch.INN.Value = Item.ИННЮЛ;

            if (Item.НаимЮЛПолнЛат != null)
            {
                uch.NameLat.Value = Item.НаимЮЛПолнЛат;
            }

            Des_СвРегИн.Des(Item.СвРегИн, wereIs, ref uch, ref errMes);
        }

    }

    public static class Des_СвРегИн
    {
        public static void Des(СвРегИнТип срн, string wereIs, ref RecordIUL IUL, ref string errMes)
        {
            if (срн.ОКСМ != null)
            {
                RecordSpOKSM country = CSRDict.SpOKSM.GetRecordByKey(срн.ОКСМ);
                if (country != null)
                {
                    IUL.IdOKSM.Value = int.Parse(country.Kod.Value);
                }
                else
                {
                    errMes += wereIs + "значение реквизита Код ОКСМ отсутствует в Справочнике; ";
                }
            }

            if (срн.РегНомер != null)
            {
                IUL.RegNum.Value = срн.РегНомер;
            }
            else
            {
                errMes += wereIs + "Отсутствует реквизит Регистрационный номер; ";
            }

            if (срн.КодИОСтрРег != null)
            {
                IUL.KodNP.Value = срн.КодИОСтрРег;
            }
        }
    }

    public static class Des_СвЮЛТип
    {
        public static void Des(СвЮЛТип СвЮЛ, ref CSRObjectUL csrULObj)
        {
            csrULObj.OGRN.Value = СвЮЛ.ОГРН;
            csrULObj.INN.Value = СвЮЛ.ИННЮЛ;
        }

		public static void Check(СвЮЛТип СвЮЛ, ref CSRObjectUL csrULObj, 
			ref string errMes)
		{
			try
			{
				if (csrULObj.OGRN.Value.Trim() == "") csrULObj.OGRN.Value = СвЮЛ.ОГРН;
				if (csrULObj.INN.Value.Trim() == "") csrULObj.INN.Value = СвЮЛ.ИННЮЛ;
				if (csrULObj.OGRN.Value.Trim() != СвЮЛ.ОГРН.Trim() &&
					csrULObj.OGRN.Value.Trim() != "" && СвЮЛ.ОГРН.Trim() != "")
				{
					errMes += " Значение реквизита ОГРН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
				if (csrULObj.INN.Value.Trim() != СвЮЛ.ИННЮЛ.Trim() &&
					csrULObj.INN.Value.Trim() != "" && СвЮЛ.ИННЮЛ.Trim() != "")
				{
					errMes += " Значение реквизита ИНН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
				}
			}
			catch (OutOfMemoryException) { throw; }
			catch (StackOverflowException) { throw; }
			catch(Exception exceptIt)
			{
				errMes += "Cбой при сверке данных XML с данными, введёнными при регистрации входящего." + Environment.NewLine +
					"Текст ошибки: " + exceptIt.Message + Environment.NewLine + 
					"Вышлите разработчикам выгрузку входящего.";
			}
		}



		public static void Des(СвЮЛТип СвЮЛ, ref RecordRULBef uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
        }

        public static void Des(СвЮЛТип СвЮЛ, ref RecordRUL uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
        }

        public static void Des(СвЮЛТип СвЮЛ, ref RecordGOtpr uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
        }


	}

	public static class Des_ДоляУстКап
	{
		public static void Des(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип дол, string wereIs,
			ref RecordUchr uch, ref string errMes)
		{
			uch.UchrDolya.AppendTyped();
			int codeErr = DesSmth.DesCapitalOrDolya(дол.НоминСтоимРуб, дол.НоминСтоимКоп, out uch.UchrDolya[0].Summa.Value,
				out uch.UchrDolya[0].SummaChisl.Value, out uch.UchrDolya[0].SummaZnam.Value);
			if (codeErr > 0)
				errMes += "Значения " + дол.НоминСтоимРуб + " и " +
					дол.НоминСтоимКоп + " не удалось корректно разобрать. Код: " + codeErr.ToString();

			if (дол.Item != null)
			{
				if (дол.Item is Decimal)
				{
					uch.UchrDolya[0].DoliaProc.Value = (Decimal)дол.Item;
				}
				else if (дол.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)
				{
					Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб dr = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)дол.Item;
					uch.UchrDolya[0].DoliaChisl.AsString = dr.Числит;
					uch.UchrDolya[0].DoliaZnam.AsString = dr.Знаменат;
				}
				else errMes += wereIs + "некорректные данные в блоке Доля уставного капитала; ";
			}
		}



		public static void Des(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип дол, string wereIs,
			ref RecordUchrRF uchRF, ref string errMes)
		{
			uchRF.UchrDolya.AppendTyped();
			int codeErr = DesSmth.DesCapitalOrDolya(дол.НоминСтоимРуб, дол.НоминСтоимКоп, out uchRF.UchrDolya[0].Summa.Value,
				out uchRF.UchrDolya[0].SummaChisl.Value, out uchRF.UchrDolya[0].SummaZnam.Value);
			if (codeErr > 0)
				errMes += "Значения " + дол.НоминСтоимРуб + " и " +
					дол.НоминСтоимКоп + " не удалось корректно разобрать. Код: " + codeErr.ToString();

			if (дол.Item != null)
			{
				if (дол.Item is Decimal)
				{
					uchRF.UchrDolya[0].DoliaProc.Value = (Decimal)дол.Item;
				}
				else if (дол.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)
				{
					Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб dr = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)дол.Item;
					uchRF.UchrDolya[0].DoliaChisl.AsString = dr.Числит;
					uchRF.UchrDolya[0].DoliaZnam.AsString = dr.Знаменат;
				}
				else errMes += wereIs + "некорректные данные в блоке Доля уставного капитала; ";
			}
		}

		public static void Des(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип дол, string wereIs,
			ref RecordCapitalSelf cs, ref string errMes)
		{
			int codeErr = DesSmth.DesCapitalOrDolya(дол.НоминСтоимРуб, дол.НоминСтоимКоп, out cs.Summa.Value,
				out cs.SummaChisl.Value, out cs.SummaZnam.Value);
			if (codeErr > 0)
				errMes += "Значения " + дол.НоминСтоимРуб + " и " +
					дол.НоминСтоимКоп + " не удалось корректно разобрать. Код: " + codeErr.ToString();

			if (дол.Item != null)
			{
				if (дол.Item is Decimal)
				{
					cs.DoliaProc.Value = (Decimal)дол.Item;
				}
				else if (дол.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)
				{
					Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб dr = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)дол.Item;
					cs.DoliaChisl.AsString = dr.Числит;
					cs.DoliaZnam.AsString = dr.Знаменат;
				}
				else errMes += wereIs + "некорректные данные в блоке Доля уставного капитала; ";
			}
		}

		public static void Des(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.ДоляУстКапТип дол, string wereIs,
			ref RecordUchrZalogDolya uch, ref string errMes)
		{

			uch.UchrDolya.AppendTyped();
			int codeErr = DesSmth.DesCapitalOrDolya(дол.НоминСтоимРуб, дол.НоминСтоимКоп, out uch.UchrDolya[0].Summa.Value,
				out uch.UchrDolya[0].SummaChisl.Value, out uch.UchrDolya[0].SummaZnam.Value);
			if (codeErr > 0)
				errMes += "Значения " + дол.НоминСтоимРуб + " и " +
					дол.НоминСтоимКоп + " не удалось корректно разобрать. Код: " + codeErr.ToString();

			if (дол.Item != null)
			{
				if (дол.Item is Decimal)
				{
					uch.UchrDolya[0].DoliaProc.Value = (Decimal)дол.Item;
				}
				else if (дол.Item is Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)
				{
					Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб dr = (Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.Дроб)дол.Item;
					uch.UchrDolya[0].DoliaChisl.AsString = dr.Числит;
					uch.UchrDolya[0].DoliaZnam.AsString = dr.Знаменат;
				}
				else errMes += wereIs + "некорректные данные в блоке Доля уставного капитала; ";
			}
		}

	}

	public static class Des_СвИПТип
    {
        public static void Des(СвИПТип ип, ref RecordFL FL)
        {
            if (ип.ИННФЛ != null) FL.INN.Value = ип.ИННФЛ;
            if (ип.ОГРНИП != null) FL.OGRNIP.Value = ип.ОГРНИП;
        }

        public static void Des(СвИПТип ип, ref RecordFLBef FL)
        {
			if (ип.ИННФЛ != null) FL.INN.Value = ип.ИННФЛ;
			if (ип.ОГРНИП != null) FL.OGRNIP.Value = ип.ОГРНИП;
        }

		public static void Des2(СвИПТип ип, ref RecordFLBef FL)
		{
			if (ип.ИННФЛ != null) FL.INNIP.Value = ип.ИННФЛ;
			if (ип.ОГРНИП != null) FL.OGRNIP.Value = ип.ОГРНИП;
		}
	}

	public static class Des_Контакт
	{
		public static void Des(Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R.КонтактТип Кон, ref RecordContact con)
		{
			if (Кон.НомТел != null) con.Telefon.Value = Кон.НомТел;	
			if (Кон.Email != null) con.EMail.Value = Кон.Email;
		}
	}

	public static class Des_СвПредДокТип
    {
        public static void Des(СвПредДокТип фл, ref RecordFL fl, ref string err)
        {
            if (фл.ФИО != null)
            {
                Des_ФИОПрТип.Des(фл.ФИО, fl, ref err, true);
            }
            else
            {
                err += "Отсутствует блок ФИО; ";
            }

            if (фл.СвРожд != null)
            {
                Des_СвРожд.Des(фл.СвРожд, "", ref fl, ref err);
            }
            else
            {
                err += "Отсутствует блок СвРожд; ";
            }

            if (фл.УдЛичнФЛ != null)
            {
                Des_УдЛичн.Des(фл.УдЛичнФЛ, "", ref fl, ref err);
            }
            else
            {
                err += "Отсутствует блок УдЛичнФЛ; ";
            }

            if (фл.ИННФЛ != null) fl.INN.Value = фл.ИННФЛ;
        }
    }
}
