/*
 * Validates a table of RecordNameI rows, each holding a language code in OKIN. The list counts as
 * empty unless some row has a non-empty code, and Clear resets the table and refreshes the
 * control. AfterValidate looks for codes repeated in BaseTable, and for codes in Table that are
 * not three characters long or are not found in CSRDict.OKIN. Only when neither problem appears
 * does it defer to the base validation.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditOKINList_ : Validator
	{
// Validator - parent
		public VxEditOKINList_(IValidator control, Validator parent) : 
				base(control, parent)
		{


			CSRControlName = "lPoint lCaption";
			CSRCaptionPoint = "lPoint";
			CSRCaption = "lCaption";
			CSRRecordType = "";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditOKINList";
			CSRCaptionInvisible = false;

		}


		/// <summary>
		/// A missing table, or one whose rows all have blank codes, is empty; the first non-blank
		/// code returns false.
		/// </summary>
		public override bool IsEmpty()
		{
			if (Table == null)
			{
				return true;
			}
			int i;
			for (i = 0; i < Table.RecordCount(); i++)
			{

					if ((Table.GetRecord(i) as RecordNameI).OKIN.IsEmpty() == false)
					{
						return false;
					}
			}
			return true;
		}

		public override void Clear()
		{
			if (Table == null)
			{
				return;
			}
			Table.Clear(0);
			UpdateControl();
		}


		public override bool AfterSetGVxod()
		{
			return base.AfterSetGVxod();
		}

		public override ValidateRes AfterValidate()
		{
			string mes = "";

			string mes1 = "";
			ValidateRes r = ValidateRes.Ok;
			string curentOKIN = string.Empty;
			// Дубли
			for (int i = 0; i < BaseTable.RecordCount(); i++)
			{
				Record m = BaseTable.GetRecord(i);
				if (m is RecordNameI)
				{
					curentOKIN = (m  as RecordNameI).OKIN.AsString;
					if (curentOKIN != "")
					{
						if (((this.BaseTable as TableNameI).Where(o => (o.OKIN.AsString == curentOKIN))).Count() > 1)
						{
							mes = "В кодах языков обнаружены дубли";
							r = ValidateRes.Error;
						}
					}
				}
			}

			// все данные ОКИН
			for (int i = 0; i < Table.RecordCount(); i++)
			{
				Record m = Table.GetRecord(i);
				if (m is RecordNameI)
				{
					string okin = (m as RecordNameI).OKIN.AsString;
					RecordOKIN r2 = null;
					if (okin.Length == 3)
					{
						r2 = CSRDict.OKIN.FirstOrDefault(rs => rs.Kod.Value == okin);
					}
					// && binds tighter than ||. A non-empty code of another length is rejected
					// outright, while a three-character code is rejected only when the dictionary
					// has no match. Example: "ru" is listed and "" is ignored.
					if (okin.Length != 3 && okin != "" || (okin.Length == 3 && r2 == null))
					{
						mes1 += (mes1 == "" ? "" : ",") + okin;
					}
				}
			}
			if (mes1 != "")
			{
				mes1 = $"Код языка {mes1} не соответствует ОКИН.";
				r = ValidateRes.Error;
			}

			// base.AfterValidate runs only when both checks passed; otherwise it is never called.
			if (r == ValidateRes.Ok)
			{
				return base.AfterValidate();
			}

			// When both messages exist, the duplicate and dictionary messages are joined by ", ".
			if(mes != "" && mes1 != "")
			{
				mes = mes + ", "+ mes1;
			}
			else
			{
				mes += mes1;
			}
			SetValidateRes(ValidateRes.Error, mes);
			return r;
		}
	}
}
