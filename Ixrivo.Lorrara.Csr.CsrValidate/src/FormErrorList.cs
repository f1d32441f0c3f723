/*
 * Collects form validation errors and turns them into a text report and an overall severity.
 * ToString joins each error's short form, while Add and AddC build an error from a sheet location
 * or from a free position with a control and validator.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
	[Serializable]
	public class FormErrorList : List<FormValidateError>
	{
		/// <summary>
		/// Every error adds a trailing newline, and an empty list gives an empty string.
		/// </summary>
		public override string ToString()
		{
			string istr = "";
			foreach (FormValidateError e in this)
				istr += e.ToShortString() + Environment.NewLine;
			return istr;
		}

		/// <summary>
		/// Worst severity by enum order; an empty list gives Ok.
		/// </summary>
		public ValidateRes ValidateResult
		{
			get
			{
				ValidateRes result = ValidateRes.Ok;
				foreach (FormValidateError e in this)
				{
					if (e.Result > result)
						result = e.Result;
				}
				return result;
			}
		}

		public void Add(ValidateRes result, string text, FList list, int listnum = 0, string punct = "", string punctName = "")
		{
			this.Add(new FormValidateError() {Punct = punct, PunctName = punctName, List = list, Listnum = listnum,  Result = result, Text = text });
		}

		/// <summary>
		/// ControlPosition is accepted but not stored in the error.
		/// </summary>
		public void AddC(ValidateRes result, string text, string position,string ControlPosition, System.Windows.Forms.Control c=null, Validator v=null)
		{
			// Only the free position is stored, and when it is non-empty it replaces the sheet and
			// item text in ToShortString.
			this.Add(new FormValidateError() { Position = position, Result = result, Text = text,Control = c, Validator = v });
		}

	}
}
