using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Common_11 = Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
namespace Export13014_502
{
    public static class Des_7V_502
    {
		public static void Des(ФайлДокументСвЮЛУчУчрЮЛСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item1:
				dol.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item2:
				dol.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв.Item3:
				dol.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрЮЛСвДовУправПричВнСв; ";
				return;
			}
			if (дол.СвДовУпр != null)
			{
			for (int i = 0; i < дол.СвДовУпр.Count<ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпр>(); i++)
			{
			RecordUchr dol_СвДовУпр = dol.Derjatel.AppendTyped();
			switch (дол.СвДовУпр[i].ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item1:
				dol_СвДовУпр.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item2:
				dol_СвДовУпр.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв.Item3:
				dol_СвДовУпр.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрПричВнСв; ";
				return;
			}
			if (дол.СвДовУпр[i].Item != null)
			{
			if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)
			{
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосВн != null)
			{
			dol_СвДовУпр.RULObj.AppendTyped();
			Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосВн, ref dol_СвДовУпр.RULObj[0].RUL);
			}
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосСод != null)
			{
			dol_СвДовУпр.RULBef = new RecordRULBef(DescTableUchr.RULBef);
			Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосСод, ref dol_СвДовУпр.RULBef);
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)
			{
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнВн != null)
			{
			dol_СвДовУпр.IULObj.AppendTyped();
			Common_11.Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнВн, "вносимый управляющий долей - Ин.ЮЛ", ref dol_СвДовУпр.IULObj[0].IUL, ref errMes);
			}
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод != null)
			{
			dol_СвДовУпр.IULBef = new RecordIULBef(DescTableUchr.IULBef);
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ИННЮЛ != null)
			{
			dol_СвДовУпр.IULBef.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ИННЮЛ;
			}
			dol_СвДовУпр.IULBef.NameP.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус;
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ОКСМ != null)
			{
			RecordSpOKSM dr_SpOKSM = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ОКСМ);
			if (dr_SpOKSM != null)
			{
			dol_СвДовУпр.IULBef.IdOKSM.Value = int.Parse(dr_SpOKSM.Kod.Value);
			}
			else
			{
			errMes = errMes + "вносимый управляющий долей - Ин.ЮЛ - неизвестный Код ОКСМ; ";
			}
			}
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)
			{
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛВн != null)
			{
			dol_СвДовУпр.FLObj.AppendTyped();
			Common_11.Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛВн, "", ref dol_СвДовУпр.FLObj[0].FL, ref errMes);
			}
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод != null)
			{
			dol_СвДовУпр.FLBef = new RecordFLBef(DescTableUchr.FLBef);
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ИННФЛ != null)
			{
			dol_СвДовУпр.FLBef.INN.Value = ((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ИННФЛ;
			}
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ФИО != null)
			Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Des_ФИОПрТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ФИО, ref dol_СвДовУпр.FLBef, ref errMes);
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)
			{
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПВн != null)
			{
			dol_СвДовУпр.FLObjIP.AppendTyped();
			Common_11.Des_СвИПТип.Des(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПВн, ref dol_СвДовУпр.FLObjIP[0].FL);
			}
			if (((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПСод != null)
			{
			dol_СвДовУпр.FLBef = new RecordFLBef(DescTableUchr.FLBef);
			Common_11.Des_СвИПТип.Des2(((ФайлДокументСвЮЛУчУчрЮЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПСод, ref dol_СвДовУпр.FLBef);
			}
			}
			}
			}
			}
		}
    }
    public static class Des_7G_502
    {
		public static void Des(ФайлДокументСвЮЛУчУчрФЛСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item1:
				dol.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item2:
				dol.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв.Item3:
				dol.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрФЛСвДовУправПричВнСв; ";
				return;
			}
			if (дол.ДатаОткНас != null)
			{
			dol.DtStartUpr.AsString = дол.ДатаОткНас;
			}
			if (дол.СвДовУпр != null)
			{
			for (int i = 0; i < дол.СвДовУпр.Count<ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпр>(); i++)
			{
			RecordUchr dol_СвДовУпр = dol.Derjatel.AppendTyped();
			switch (дол.СвДовУпр[i].ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item1:
				dol_СвДовУпр.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item2:
				dol_СвДовУпр.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв.Item3:
				dol_СвДовУпр.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрПричВнСв; ";
				return;
			}
			if (дол.СвДовУпр[i].Item != null)
			{
			if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)
			{
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосВн != null)
			{
			dol_СвДовУпр.RULObj.AppendTyped();
			Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосВн, ref dol_СвДовУпр.RULObj[0].RUL);
			}
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосСод != null)
			{
			dol_СвДовУпр.RULBef = new RecordRULBef(DescTableUchr.RULBef);
			Common_11.Des_СвЮЛТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛРос)дол.СвДовУпр[i].Item).ДовУпрЮЛРосСод, ref dol_СвДовУпр.RULBef);
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)
			{
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнВн != null)
			{
			dol_СвДовУпр.IULObj.AppendTyped();
			Common_11.Des_СвЮЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнВн, "вносимый управляющий долей - Ин.ЮЛ", ref dol_СвДовУпр.IULObj[0].IUL, ref errMes);
			}
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод != null)
			{
			dol_СвДовУпр.IULBef = new RecordIULBef(DescTableUchr.IULBef);
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ИННЮЛ != null)
			{
			dol_СвДовУпр.IULBef.INN.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ИННЮЛ;
			}
			dol_СвДовУпр.IULBef.NameP.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.НаимЮЛПолнРус;
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ОКСМ != null)
			{
			RecordSpOKSM dr_SpOKSM = CSRDict.SpOKSM.GetRecordByKey(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрЮЛИн)дол.СвДовУпр[i].Item).ДовУпрЮЛИнСод.ОКСМ);
			if (dr_SpOKSM != null)
			{
			dol_СвДовУпр.IULBef.IdOKSM.Value = int.Parse(dr_SpOKSM.Kod.Value);
			}
			else
			{
			errMes = errMes + "вносимый управляющий долей - Ин.ЮЛ - неизвестный Код ОКСМ; ";
			}
			}
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)
			{
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛВн != null)
			{
			dol_СвДовУпр.FLObj.AppendTyped();
			Common_11.Des_СвФЛНИнТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛВн, "", ref dol_СвДовУпр.FLObj[0].FL, ref errMes);
			}
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод != null)
			{
			dol_СвДовУпр.FLBef = new RecordFLBef(DescTableUchr.FLBef);
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ИННФЛ != null)
			{
			dol_СвДовУпр.FLBef.INN.Value = ((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ИННФЛ;
			}
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ФИО != null)
			Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Des_ФИОПрТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрФЛ)дол.СвДовУпр[i].Item).ДовУпрФЛСод.ФИО, ref dol_СвДовУпр.FLBef, ref errMes);
			}
			}
			else if (дол.СвДовУпр[i].Item is ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)
			{
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПВн != null)
			{
			dol_СвДовУпр.FLObjIP.AppendTyped();
			Common_11.Des_СвИПТип.Des(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПВн, ref dol_СвДовУпр.FLObjIP[0].FL);
			}
			if (((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПСод != null)
			{
			dol_СвДовУпр.FLBef = new RecordFLBef(DescTableUchr.FLBef);
			Common_11.Des_СвИПТип.Des2(((ФайлДокументСвЮЛУчУчрФЛСвДовУправСвДовУпрДовУпрИп)дол.СвДовУпр[i].Item).ДовУпрИПСод, ref dol_СвДовУпр.FLBef);
			}
			}
			}
			}
			}
		}
    }
    public static class Des_7D_502
    {
		public static void Des(ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправ дол, RecordUchrUpr dol, ref string errMes)
		{
			switch (дол.ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item1:
				dol.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item2:
				dol.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв.Item3:
				dol.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправПричВнСв; ";
				return;
			}
			if (дол.СвДовУпр != null)
			{
			for (int i = 0; i < дол.СвДовУпр.Count<ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпр>(); i++)
			{
			RecordUchr dol_СвДовУпр = dol.Derjatel.AppendTyped();
			switch (дол.СвДовУпр[i].ПричВнСв)
			{
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item1:
				dol_СвДовУпр.IdStatus.Value = 1;
				break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item2:
				dol_СвДовУпр.IdStatus.Value = 3;
				break;
				case ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв.Item3:
				dol_СвДовУпр.IdStatus.Value = 2;
				break;
				default:
				errMes = errMes + "Некорректное значение в XML в реквизите ФайлДокументСвЮЛУчУчрРФСубМОСвДовУправСвДовУпрПричВнСв; ";
				return;
			}
			if (дол.СвДовУпр[i].ДовУпрЮЛРос != null)
			{
			if (дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосВн != null)
			{
			dol_СвДовУпр.RULObj.AppendTyped();
			Common_11.Des_СвЮЛТип.Des(дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосВн, ref dol_СвДовУпр.RULObj[0].RUL);
			}
			if (дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосСод != null)
			{
			dol_СвДовУпр.RULBef = new RecordRULBef(DescTableUchr.RULBef);
			Common_11.Des_СвЮЛТип.Des(дол.СвДовУпр[i].ДовУпрЮЛРос.ДовУпрЮЛРосСод, ref dol_СвДовУпр.RULBef);
			}
			}
			}
			}
		}
    }
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class Файл : Ixrivo.Lorrara.Csr.VxConvXMLFormat16.IxmlF {
		[System.Xml.Serialization.XmlElementAttribute(Order=0)]
		public ФайлДокумент Документ;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ИдФайл;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ВерсПрог;
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ФайлВерсФорм ВерсФорм;
        public void Fill(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            if (csrObj.UL.Count > 0)
            {
                Документ = new ФайлДокумент();
                Документ.Fill(ref csrObj, ref errMes);
            }
            else
            {
                errMes = errMes + "Программная ошибка. Выгрузка невозможна." + Environment.NewLine;
            }
            ИдФайл = filename;
            ВерсПрог = versprog;
        }
	}
}
