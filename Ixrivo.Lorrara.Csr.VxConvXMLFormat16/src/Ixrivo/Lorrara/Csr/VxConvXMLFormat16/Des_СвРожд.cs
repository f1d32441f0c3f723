/*
 * Copies birth date and place from a СведРождТип block into four kinds of person record; a null
 * element leaves the record's value as it was.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	public static class Des_СвРожд
	{
		public static void Des(СведРождТип сврожд, ref RecordQaFL Rec)
		{
			if(сврожд.ДатаРожд != null)
			{
				Rec.Birthday.AsString = сврожд.ДатаРожд;
			}

			if(сврожд.МестоРожд != null)
			{
				Rec.Birthplace.AsString = сврожд.МестоРожд;
			}
		}

		public static void Des(СведРождТип сврожд, ref RecordRmoFL Rec)
		{
			if(сврожд.ДатаРожд != null)
			{
				Rec.Birthday.AsString = сврожд.ДатаРожд;
			}

			if(сврожд.МестоРожд != null)
			{
				Rec.Birthplace.AsString = сврожд.МестоРожд;
			}
		}

		/// <summary>
		/// The overloads taking wereIs treat the date as required: a missing date appends a message
		/// prefixed by wereIs, while a missing place is silent.
		/// </summary>
		public static void Des(СведРождТип сврожд, string wereIs, ref RecordFL csrFLRec, ref string errMes)
		{
			if(сврожд.ДатаРожд != null)
			{
				csrFLRec.Birthday.AsString = сврожд.ДатаРожд;
			}
			else
				errMes += (wereIs + " В блоке СвРожд отсутствует обязательный элемент Дата рождения; ");

			if(сврожд.МестоРожд != null)
			{
				csrFLRec.Birthplace.AsString = сврожд.МестоРожд;
			}
		}

		/// <summary>
		/// Same checks as the RecordFL overload, for a RecordIPFL target.
		/// </summary>
		public static void Des(СведРождТип сврожд, string wereIs, RecordIPFL csrFLRec, ref string errMes)
		{
			if(сврожд.ДатаРожд != null)
			{
				csrFLRec.Birthday.AsString = сврожд.ДатаРожд;
			}
			else
				errMes += (wereIs + " В блоке СвРожд отсутствует обязательный элемент Дата рождения; ");

			if(сврожд.МестоРожд != null)
			{
				csrFLRec.Birthplace.AsString = сврожд.МестоРожд;
			}
		}
	}

}
