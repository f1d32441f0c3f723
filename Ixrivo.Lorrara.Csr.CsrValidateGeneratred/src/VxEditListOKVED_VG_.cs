/*
 * Validates a list of OKVED activity codes held in BaseTable, a TableOKVED whose rows carry a
 * code, a status and a type. The constructor builds one container record, vxEditRecord4, holding
 * two captioned records, and sets this list's own properties. CSRIsList_V picks which rows
 * AfterValidate checks: rows with the added-code status when true, rows with the removed-code
 * status when false. It also shows or hides vxEditRecord1. AfterSetGVxod stores the form date in
 * DtVx, and AfterValidate uses it to drop reference entries that have already expired.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxEditListOKVED_VG_ : VxEditListMultiList_
	{
		/// <summary>
		/// Status value in IdStatus for an added code; such rows are checked only while CSRIsList_V
		/// is true.
		/// </summary>
		private const int intAddOkved = 10;
		/// <summary>
		/// Status value in IdStatus for a removed code; such rows are checked only while
		/// CSRIsList_V is false.
		/// </summary>
		private const int intIsklOkved = 20;
		private bool _CSRIsList_V;
		/// <summary>
		/// Count of lists kept by AddList and DeleteList alone; it does not follow the number of
		/// rows in Table.
		/// </summary>
		private int _ListCount;
		public VxEditRecord_ vxEditRecord4;
		public VxEditRecord_ vxEditRecord2;
		public VxEditRecord_ vxEditRecord1;

		public VxEditListOKVED_VG_(IValidator control, Validator parent)
			: base(control, parent)
		{
			// When control is null, every record gets a null control, so the whole tree can be
			// built without a UI.
			vxEditRecord4 =
				new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord4", true), this)
				{
					CSRControlName = "",
					CSRCaptionPoint = "",
					CSRCaption = "",
					CSRRecordType = "",
					CSRRecordFilterByParent = false,
					CSRRecordFilterByParent2 = false,
					CSRRecordFilterField = "",
					CSRRecordFilterField2 = "",
					CSRRecordFilterValue = 0,
					CSRRecordFilterValue1 = 0,
					CSRRecordFilterValue2 = "",
					CSRRecordName = "",
					CSRScipGVxod = false,
					IsVisible = true,
					CSRSkipValidate = false,
					CanBeEmpty = true,
					Enabled = true,
					Name = "vxEditRecord4",
					Colapsable = false,
					Colapsed = false,
					CSRCaptionPointSkip = true,
					CSRCaptionPointStart = 0,
					CSRCaptionInvisible = true
				};
			Controls.Add("vxEditRecord4", vxEditRecord4);
			// The lookup goes through vxEditRecord4 and that record is the parent, so this record
			// is added to vxEditRecord4.Controls and not to this list's Controls.
			vxEditRecord2 =
				new VxEditRecord_(
					control == null ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditRecord2", true),
					vxEditRecord4)
				{
					CSRControlName = "Коды дополнительных видов деятельности",
					CSRCaptionPoint = "",
					CSRCaption = "Коды дополнительных видов деятельности",
					CSRRecordType = "",
					CSRRecordFilterByParent = false,
					CSRRecordFilterByParent2 = false,
					CSRRecordFilterField = "",
					CSRRecordFilterField2 = "",
					CSRRecordFilterValue = 0,
					CSRRecordFilterValue1 = 0,
					CSRRecordFilterValue2 = "",
					CSRRecordName = "",
					CSRScipGVxod = false,
					IsVisible = true,
					CSRSkipValidate = false,
					CanBeEmpty = false,
					Enabled = true,
					Name = "vxEditRecord2",
					Colapsable = false,
					Colapsed = false,
					CSRCaptionPointSkip = false,
					CSRCaptionPointStart = 0,
					CSRCaptionInvisible = false
				};
			vxEditRecord4.Controls.Add("vxEditRecord2", vxEditRecord2);
			// The CSRIsList_V setter shows or hides this record.
			vxEditRecord1 =
				new VxEditRecord_(
					control == null ? null : control.FindControl("vxEditRecord4", true).FindControl("vxEditRecord1", true),
					vxEditRecord4)
				{
					CSRControlName = "Код основного вида деятельности",
					CSRCaptionPoint = "",
					CSRCaption = "Код основного вида деятельности",
					CSRRecordType = "",
					CSRRecordFilterByParent = false,
					CSRRecordFilterByParent2 = false,
					CSRRecordFilterField = "",
					CSRRecordFilterField2 = "",
					CSRRecordFilterValue = 0,
					CSRRecordFilterValue1 = 0,
					CSRRecordFilterValue2 = "",
					CSRRecordName = "",
					CSRScipGVxod = false,
					IsVisible = true,
					CSRSkipValidate = false,
					CanBeEmpty = true,
					Enabled = true,
					Name = "vxEditRecord1",
					Colapsable = false,
					Colapsed = false,
					CSRCaptionPointSkip = false,
					CSRCaptionPointStart = 0,
					CSRCaptionInvisible = false
				};
			vxEditRecord4.Controls.Add("vxEditRecord1", vxEditRecord1);
			// The list's own settings are applied after its child records are built and
			// registered.
			CSRControlName = "Титульный лист";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "OKVED";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxEditListOKVED_VG";
			VxInfo = "";
			VxForm = "";
			VxList = "";
			CaptionPointStart = 0;
		}

		[ValidatorProperty]
		public bool CSRIsList_V
		{
			get { return _CSRIsList_V; }
			set
			{
				// The property is passed to SetControlProperty before the field and
				// vxEditRecord1's visibility are updated.
				SetControlProperty("CSRIsList_V", value);
				_CSRIsList_V = value;
				vxEditRecord1.IsVisible = value;
			}
		}

	    public override bool IsEmpty()
		{
			// Emptiness depends only on the table's rows, not on ListCount.
			return Table == null || Table.RecordCount() == 0;
		}

		public override int ListCount()
		{
			return _ListCount;
		}

		public override IValidator AddList()
		{
			// Only the counter grows, and the caller gets null, not a new validator.
			_ListCount++;
			return null;
		}

		public override void DeleteList(int index)
		{
			// The index is ignored, so any call lowers the counter by one.
			if (_ListCount >= 0) _ListCount--;
		}

		public override void SelectList(int index)
		{
			// An index at or past the count leaves SelectedListIndex unchanged; with a count of 2,
			// index 2 is ignored and index 1 is selected.
			if (index < _ListCount) SelectedListIndex = index;
		}

		public override bool AfterSetGVxod()
		{
			if (!base.AfterSetGVxod()) return false;
			if (GVxod == null) return false;
			// If GVxod has no date, the current time becomes the cut-off for reference entries in
			// AfterValidate.
			DtVx = GVxod.DtVx.Value ?? DateTime.Now;
			if (BaseTable == null)
			{
				// On this path the message says that no table is set for the OKVED sheet, and the
				// call fails.
				Error = "Таблица не задана для листа Оквед";
				return false;
			}
			BlockChildGvxod = false;
			return true;
		}

		private DateTime? DtVx;

		/// <summary>
		/// Each failed check sets ValidateOk to true and adds the code to a per-category message,
		/// writing that category's header on its first hit. Any failure replaces the base result
		/// with Error; with no failures the base result is returned unchanged.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			ValidateRes validateRes = base.AfterValidate();
			string docError = "";
			string ErrorVidAdd = "";
			string ErrorVidIskl = "";
			string ErrorOkvedNotInSpr = "";
			string ErrorOkvedNotInSprIskl = "";
			string ErrorOkvedDelAdd = "";
			string ErrorOkvedTypes = "";
			string ErrorDounblesOsnoven = "";
			bool ValidateOk = false;

			foreach (RecordOKVED okved in (TableOKVED) BaseTable)
			{
				// Two identical lines strip up to two trailing dots and write the change back to
				// the row, so "62.01.." is stored as "62.01" even if validation passes.
				if(okved.OKVED2.Value.Length > 0 && okved.OKVED2.Value[okved.OKVED2.Value.Length - 1] == '.') okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
				
				if(okved.OKVED2.Value.Length > 0 && okved.OKVED2.Value[okved.OKVED2.Value.Length - 1] == '.') okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
				
				// The length is taken after the dots are stripped, so "62.0" (4 characters) is
				// flagged and "62.01" passes.
				if (okved.IdStatus.Value == intAddOkved && _CSRIsList_V && okved.OKVED2.Value.Length < 5)
				{
					ValidateOk = true;

					if (ErrorVidAdd == string.Empty) ErrorVidAdd = "Добавляемый код имеет недостаточное количество знаков: ";

					ErrorVidAdd = ErrorVidAdd + " \"" + okved.OKVED2.Value + "\"";
				}
				// The same five-character minimum applies to removed codes, but only when
				// CSRIsList_V is false.
				if (okved.IdStatus.Value == intIsklOkved && okved.OKVED2.Value.Length < 5 && !_CSRIsList_V)
				{
					ValidateOk = true;

					if (ErrorVidIskl == string.Empty) ErrorVidIskl = "Исключаемый код имеет недостаточное количество знаков: ";

					ErrorVidIskl = ErrorVidIskl + " \"" + okved.OKVED2.Value + "\"";
				}
				
				// Added codes must exist in the reference list with no DtEnd or one on or after
				// DtVx, so a code that has expired by the form date counts as missing. Removed
				// codes are looked up without that date test.
				if (okved.IdStatus.Value == intAddOkved && _CSRIsList_V)
				{
					// Добавляемый код отсутствует в справочнике
					if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == okved.OKVED2.Value &&
					                               (o.DtEnd.Value == null || o.DtEnd.Value >= DtVx)).Count() == 0)
					{
						ValidateOk = true;

						if (ErrorOkvedNotInSpr == string.Empty) ErrorOkvedNotInSpr = "Добавляемый код отсутствует в справочнике: ";

						ErrorOkvedNotInSpr = ErrorOkvedNotInSpr + " \"" + okved.OKVED2.Value + "\"";
					}
					
					// Код одновременно добавляемый и исключаемый в одинаковом статусе (основной или дополнительный)
					if (((TableOKVED)BaseTable).FindAll(o => o.OKVED2.Value == okved.OKVED2.Value &&
					                                           o.IdStatus.Value == intIsklOkved &&
					                                           o.IdTYPE.Value == okved.IdTYPE.Value).Count() > 0)
					{
						ValidateOk = true;

						if (ErrorOkvedDelAdd == string.Empty) ErrorOkvedDelAdd = "Данный код присутствует в добавляемых и исключаемых в одинаковом статусе (основной или дополнительный): ";

						ErrorOkvedDelAdd = ErrorOkvedDelAdd + " \"" + okved.OKVED2.Value + "\"";
					}
				}

				else if (okved.IdStatus.Value == intIsklOkved && !_CSRIsList_V)
				{	
					// Исключаемый код отсутствует в справочнике
					if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == okved.OKVED2.Value).Count() == 0)
					{
						ValidateOk = true;

						if (ErrorOkvedNotInSprIskl == string.Empty) ErrorOkvedNotInSprIskl = "Исключаемый код отсутствует в справочнике: ";

						ErrorOkvedNotInSprIskl = ErrorOkvedNotInSprIskl + " \"" + okved.OKVED2.Value + "\"";
					}
				}
			}

			// The doubles check runs only in added-code mode. VidReestr 1 reads UL[0] and 2 reads
			// IP[0], and any other value skips the check; the check's message comes back through
			// ErrorDounblesOsnoven.
			if (CSRIsList_V && GVxod != null)
			{
				if (GVxod.VidReestr.Value == 1 && GVxod.UL[0] != null)
				{
					if (!BasicChecks.CheckOkvedDoubles((TableOKVED) BaseTable, GVxod.UL[0].DOLYA_OKVED, out ErrorDounblesOsnoven))
					{
						ValidateOk = true;
					}
				}
				else if (GVxod.VidReestr.Value == 2 && GVxod.IP[0] != null)
				{
					if (!BasicChecks.CheckOkvedDoubles((TableOKVED) BaseTable, GVxod.IP[0].DOLYA_OKVED, out ErrorDounblesOsnoven))
					{
						ValidateOk = true;
					}
				}
			}
			
			if (ValidateOk)
			{
				// Every category is joined with single spaces, even empty ones, so the message can
				// hold runs of blanks between the listed codes.
				if (docError.Trim() == string.Empty)
					docError = "При работе с кодами ОКВЭД выявлены следующие ошибки: " + Environment.NewLine +
					           ErrorOkvedTypes + " " + ErrorVidAdd +
					           " " + ErrorVidIskl + " " + ErrorOkvedNotInSpr + " " + ErrorOkvedNotInSprIskl + " " +
					           ErrorOkvedDelAdd + " " + ErrorDounblesOsnoven;
				else
					docError = docError + Environment.NewLine +
					           "При работе с кодами ОКВЭД выявлены следующие ошибки: " + Environment.NewLine +
					           ErrorOkvedTypes + " " + ErrorVidAdd +
					           " " + ErrorVidIskl + " " + ErrorOkvedNotInSpr + " " + ErrorOkvedNotInSprIskl + " " +
					           ErrorOkvedDelAdd + " " + ErrorDounblesOsnoven;
				// SetValidateRes stores the combined message with the Error result before the
				// method returns.
				SetValidateRes(ValidateRes.Error, docError);
				return (ValidateRes.Error);
			}

			return validateRes;
		}

		public override ValidateRes ValidateChild()
		{
			// This override returns Ok without visiting vxEditRecord4 or its children, so they are
			// not validated here.
			return ValidateRes.Ok;
		}

	}
}
