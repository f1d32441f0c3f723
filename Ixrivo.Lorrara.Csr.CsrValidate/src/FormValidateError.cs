/*
 * Holds one validation finding, with its sheet, extra-sheet number, item and message, and renders
 * it as text. ToString, PositionString and ToShortString build the same location prefix from List
 * and Listnum through FlistHelp.ListLetter. The Control property falls back to the owning
 * validator's control.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
	[Serializable]
	public class FormValidateError
	{
		public FList List;
		/// <summary>
		/// Номер дополнительного листа
		/// </summary>
		public int Listnum;
		public string Punct;
		public string PunctName;
		public string Position;
		public string Text;
		public ValidateRes Result;
		public Control _Control;
		/// <summary>
		/// A control set explicitly wins; otherwise the validator's control is used when it is a
		/// WinForms Control, else null.
		/// </summary>
		public Control Control
		{
			get
			{
				if (_Control != null)
					return _Control;
				if (Validator != null && Validator.Control != null)
					return Validator.Control as Control;
				return null;
			}
			set
			{
				_Control = value;
			}
		}

		public string ListName
		{
			get
			{
				if (List == FList.Форма)
					return "Форма";
				// Uses the enum name rather than ListLetter, so FList.all gives "Лист all".
				return "Лист " + List;
			}
		}
		public Validator Validator;

		public override string ToString()
		{
			string puncttext = "";
			string istr = "";
			if (Result == ValidateRes.Error)
				istr = "Ошибка: ";
			if (Result == ValidateRes.Warning)
				istr = "Предупреждение: ";
			istr += Text + "." + Environment.NewLine;
			istr += "Расположение: ";
			// For List = FList.Б and Listnum = 2 this yields "Лист Б(2)."; with Listnum 0 no
			// number or period is added after the letter.
			istr += (List == FList.Форма ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List)) + (Listnum > 0 ? "(" + Listnum + ")." : "");
			if (PunctName != "")
			{
				puncttext = " Пункт " + Punct + ". " + PunctName + ".";
				istr += puncttext;
			}
			return istr;
		}

		public string PositionString()
		{
			string istr = "";
			istr += (List == FList.Форма ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List)) + (Listnum > 0 ? "(" + Listnum + ")." : "");
			if (PunctName != "")
			{
				istr += " Пункт " + Punct + ". " + PunctName;
			}
			return istr;
		}

		public string ToShortString()
		{
			// A preset Position replaces the computed sheet and item text.
			if (!String.IsNullOrEmpty(Position))
				return Position + ":" + Text;
			string istr = "";
			istr += (List == FList.Форма ? "Титульный лист." : "Лист " + FlistHelp.ListLetter(List));
			istr += (Listnum > 0 ? "(" + Listnum + ")." : "");
			if (PunctName != "")
			{
				istr += " Пункт " + Punct + ". " + PunctName;
			}
			istr += Text;
			return istr;
		}
	}
}
