/*
 * Copies a surname, given name and patronymic from an ФИОПрТип block into person or entrepreneur
 * records. Each of Item, Item1 and Item2 carries either the name string or a marker object of the
 * matching Пр type. A string is copied and a marker stores an empty string, while null appends a
 * message to errMes and leaves the field untouched. The two overloads with IsRus write to the Lat
 * fields instead when it is false.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
	/// <summary>
	/// Holds only static methods; the overloads differ in the target record type and in whether it
	/// is passed by ref.
	/// </summary>
	public class Des_ФИОПрТип
	{
		/// <summary>
		/// Messages here start with a space and carry no location prefix, so errMes shows only the
		/// block and element name.
		/// </summary>
		public static void Des(ФИОПрТип ФИО, ref RecordFLBef fl, ref string errMes)
		{
			if(ФИО.Item != null)
			{
				// The marker type stands in for the surname and is stored as an empty string; any
				// other non-string object would make the cast throw InvalidCastException.
				if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
				{
					fl.FamFL.Value = (string)ФИО.Item;
				}
				else
					fl.FamFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Фамилия или ПрФамилия; ");

			// Item1 is the given name, handled the same way with marker type ФИОПрТипПрИмя.
			if(ФИО.Item1 != null)
			{
				if(ФИО.Item1 is ФИОПрТипПрИмя == false)
				{
					fl.NameFL.Value = (string)ФИО.Item1;
				}
				else
					fl.NameFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Имя или ПрИмя; ");

			// Item2 is the patronymic, with marker type ФИОПрТипПрОтчество.
			if(ФИО.Item2 != null)
			{
				if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
				{
					fl.OtchFL.Value = (string)ФИО.Item2;
				}
				else
					fl.OtchFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Отчество или ПрОтчество;");
		}
		/// <summary>
		/// Same handling, writing straight onto a CSRObjectIP object.
		/// </summary>
		public static void Des(ФИОПрТип ФИО, ref CSRObjectIP fl, ref string errMes)
		{
			if(ФИО.Item != null)
			{
				if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
				{
					fl.FamFL.Value = (string)ФИО.Item;
				}
				else
					fl.FamFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Фамилия или ПрФамилия; ");

			if(ФИО.Item1 != null)
			{
				if(ФИО.Item1 is ФИОПрТипПрИмя == false)
				{
					fl.NameFL.Value = (string)ФИО.Item1;
				}
				else
					fl.NameFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Имя или ПрИмя; ");

			if(ФИО.Item2 != null)
			{
				if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
				{
					fl.OtchFL.Value = (string)ФИО.Item2;
				}
				else
					fl.OtchFL.Value = "";
			}
			else
				errMes += (" В блоке ФИО отсутствует обязательный элемент Отчество или ПрОтчество;");
		}
		/// <summary>
		/// IsRus defaults to true, so callers that omit it fill FamFL, NameFL and OtchFL.
		/// </summary>
		public static void Des(ФИОПрТип ФИО, RecordFL fl, ref string errMes, bool IsRus = true)
		{
			if(IsRus)
			{
				if(ФИО.Item != null)
				{
					if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
					{
						fl.FamFL.Value = (string)ФИО.Item;
					}
					else
						fl.FamFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Фамилия или ПрФамилия; ");

				if(ФИО.Item1 != null)
				{
					if(ФИО.Item1 is ФИОПрТипПрИмя == false)
					{
						fl.NameFL.Value = (string)ФИО.Item1;
					}
					else
						fl.NameFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Имя или ПрИмя; ");

				if(ФИО.Item2 != null)
				{
					if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
					{
						fl.OtchFL.Value = (string)ФИО.Item2;
					}
					else
						fl.OtchFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Отчество или ПрОтчество;");
			}
			else
			{
				// Foreign-script names go to FamLat, NameLat and OtchLat, and the messages name
				// the ФИОИн block so the two sources can be told apart in errMes.
				if(ФИО.Item != null)
				{
					if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
					{
						fl.FamLat.Value = (string)ФИО.Item;
					}
					else
						fl.FamLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Фамилия или ПрФамилия; ");

				if(ФИО.Item1 != null)
				{
					if(ФИО.Item1 is ФИОПрТипПрИмя == false)
					{
						fl.NameLat.Value = (string)ФИО.Item1;
					}
					else
						fl.NameLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Имя или ПрИмя; ");

				if(ФИО.Item2 != null)
				{
					if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
					{
						fl.OtchLat.Value = (string)ФИО.Item2;
					}
					else
						fl.OtchLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Отчество или ПрОтчество;");
			}
		}

		/// <summary>
		/// Same as the RecordFL overload, for a RecordIPFL target.
		/// </summary>
		public static void Des(ФИОПрТип ФИО, RecordIPFL fl, ref string errMes, bool IsRus = true)
		{
			if(IsRus)
			{
				if(ФИО.Item != null)
				{
					if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
					{
						fl.FamFL.Value = (string)ФИО.Item;
					}
					else
						fl.FamFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Фамилия или ПрФамилия; ");

				if(ФИО.Item1 != null)
				{
					if(ФИО.Item1 is ФИОПрТипПрИмя == false)
					{
						fl.NameFL.Value = (string)ФИО.Item1;
					}
					else
						fl.NameFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Имя или ПрИмя; ");

				if(ФИО.Item2 != null)
				{
					if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
					{
						fl.OtchFL.Value = (string)ФИО.Item2;
					}
					else
						fl.OtchFL.Value = "";
				}
				else
					errMes += (" В блоке ФИО отсутствует обязательный элемент Отчество или ПрОтчество;");
			}
			else
			{
				if(ФИО.Item != null)
				{
					if(ФИО.Item is ФИОПрТипПрФамилия == false)//проверка на версию ПрФамилия
					{
						fl.FamLat.Value = (string)ФИО.Item;
					}
					else
						fl.FamLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Фамилия или ПрФамилия; ");

				if(ФИО.Item1 != null)
				{
					if(ФИО.Item1 is ФИОПрТипПрИмя == false)
					{
						fl.NameLat.Value = (string)ФИО.Item1;
					}
					else
						fl.NameLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Имя или ПрИмя; ");

				if(ФИО.Item2 != null)
				{
					if(ФИО.Item2 is ФИОПрТипПрОтчество == false)
					{
						fl.OtchLat.Value = (string)ФИО.Item2;
					}
					else
						fl.OtchLat.Value = "";
				}
				else
					errMes += (" В блоке ФИОИн отсутствует обязательный элемент Отчество или ПрОтчество;");
			}
		}
	}

}
