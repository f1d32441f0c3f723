/*
 * Builds the validator for a list table of branch or representative office records, with six child
 * editors bound to same-named controls. The constructor creates the editors, registers four
 * directly on this list and nests two under the record editor, then sets the list's own
 * properties. SetChildGVxod hooks the case editor's value-change handler, and AfterSetGVxod
 * attaches an extra check to the name text editor. AfterValidate requires exactly one of the two
 * location editors to be filled: the Russian address or the foreign country code.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	public class VxListFil18002_ : VxEditListTable_
	{
		/// <summary>
		/// Public editor fields, all assigned in the constructor, so SetChildGVxod, the handlers
		/// and AfterValidate rely on the constructor having run.
		/// </summary>
		public VxEditStringSprKode_ vxEditStringSprKode1;
		public VxEditAdrFias2_ vxEditAdrFias1;
		public VxEditText_ vxEditText2;
		public VxEditRecord_ vxEditRecord1;
		public vxEditClosedSved11_ vxEditClosedSved111;
		public VxEditCase_ vxEditCase4;

		public VxListFil18002_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
		{
			// When control is null each editor gets a null control, so the validator tree can be
			// built without a bound form; otherwise the lookup searches recursively by the
			// editor's Name.
			vxEditStringSprKode1 = new VxEditStringSprKode_(control == null ? null : control.FindControl("vxEditStringSprKode1", true), this) {
				CSRControlName = "4 Страна места нахождения  за пределами территории  Российской Федерации",
				CSRCaptionPoint = "4",
				CSRCaption = "Страна места нахождения \r\nза пределами территории \r\nРоссийской Федерации",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "AdrObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditStringSprKode1",
				CSRDictKodeField = "Kod",
				CSRDictNoAutoLoad = false,
				CSRRecordFieldName = "IdOKSM",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);
			vxEditAdrFias1 = new VxEditAdrFias2_(control == null ? null : control.FindControl("vxEditAdrFias1", true), this) {
				CSRControlName = "3 Адрес в Российской Федерации",
				CSRCaptionPoint = "3",
				CSRCaption = "Адрес в Российской Федерации",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "AdrObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditAdrFias1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = false,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditAdrFias1", vxEditAdrFias1);
			vxEditText2 = new VxEditText_(control == null ? null : control.FindControl("vxEditText2", true), this) {
				CSRControlName = "2 Наименование (при наличии)",
				CSRCaptionPoint = "2",
				CSRCaption = "Наименование (при наличии)",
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
				Name = "vxEditText2",
				CSRRecordFieldName = "NameP",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditText2", vxEditText2);
			vxEditRecord1 = new VxEditRecord_(control == null ? null : control.FindControl("vxEditRecord1", true), this) {
				CSRControlName = "1  ",
				CSRCaptionPoint = "1",
				CSRCaption = " ",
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
				Name = "vxEditRecord1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditRecord1", vxEditRecord1);
			// Looks this editor up inside the record editor's control and makes vxEditRecord1 its
			// parent, so it is registered in vxEditRecord1.Controls rather than in this list's
			// Controls.
			vxEditClosedSved111 = new vxEditClosedSved11_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditClosedSved111", true), vxEditRecord1) {
				CSRControlName = " Ограничение доступа к сведениям ",
				CSRCaptionPoint = "",
				CSRCaption = "Ограничение доступа к сведениям\r\n",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ClosedSved",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditClosedSved111",
				Mask = "n",
				CSRRecordFieldName = "IdStatus",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditClosedSved111", vxEditClosedSved111);
			// Uses the same nesting as the access-restriction editor; CanBeEmpty is false, so a
			// value is required here, and its value feeds vxEditCase4_BeforeValueChanged.
			vxEditCase4 = new VxEditCase_(control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase4", true), vxEditRecord1) {
				CSRControlName = "   ",
				CSRCaptionPoint = "",
				CSRCaption = "  ",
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
				Name = "vxEditCase4",
				CSRRecordFieldName = "IdVidObj",
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditCase4", vxEditCase4);
			// The list-level properties are set after all children exist, describing this list as
			// the "Fil" record of a CSRObjectUL.
			CSRControlName = "lVxList Лист В";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о филиале/представительстве";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "Fil";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxListFil18002";
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "lVxList Лист В";
			CaptionPointStart = 0;
		}
		public override bool SetChildGVxod()
		{
			// Attaches the handler on each call, replacing any earlier assignment rather than
			// stacking it.
			vxEditCase4.BeforeValueChanged = vxEditCase4_BeforeValueChanged;
			// Raising BlockChildGvxod stops the handler from calling SetChildGVxod again, which
			// would otherwise recurse. With a null value the handler leaves vidObj at 0 and skips
			// ChangeIdVidObj.
			BlockChildGvxod = true;
			vxEditCase4_BeforeValueChanged(null);
			BlockChildGvxod = false;
			return base.SetChildGVxod();
		}
		public override bool AfterSetGVxod()
		{
			if(!base.AfterSetGVxod())
			{
				return false;
			}
			// The text check is attached only when the base step succeeds; on failure it is not
			// attached and false is returned.
			vxEditText2.ValidateCSR = vxEditText2_ValidateCSR;
			return true;
		}
		/// <summary>
		/// Scans the name for guillemets (U+00AB, U+00BB) and CR or LF, with each message added at
		/// most once and prefixed by a space. For example, "«A»\n" gives " quotes-message
		/// line-break-message" and Error. An empty field returns Ok at once, and stopValidate is
		/// always false.
		/// </summary>
		private ValidateRes vxEditText2_ValidateCSR(out string mes, out bool stopValidate)
		{
			const string quotesMessage = "Вместо кавычек ёлочкой следует использовать обычные кавычки";
			const string lineBreakMessage = "Поле не должно содержать символ переноса строки";
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			if(vxEditText2.IsEmpty())
			{
				return result;
			}
			foreach(char symbol in vxEditText2.Field.AsString)
			{
				if(symbol == '\u00AB' || symbol == '\u00BB')
				{
					if(!mes.Contains(quotesMessage))
					{
						mes += " " + quotesMessage;
					}
					result = ValidateRes.Error;
				}
				if(symbol == '\r' || symbol == '\n')
				{
					if(!mes.Contains(lineBreakMessage))
					{
						mes += " " + lineBreakMessage;
					}
					result = ValidateRes.Error;
				}
			}
			return result;
		}
		/// <summary>
		/// Applies a new object kind to the current RecordFil, then refreshes the child settings.
		/// It does nothing if Record is not a RecordFil.
		/// </summary>
		private void vxEditCase4_BeforeValueChanged(string newvalue)
		{
			RecordFil record = Record as RecordFil;
			if(record == null)
			{
				return;
			}
			int vidObj = 0;
			// For example, "5" becomes 5 and is applied. Null, "" or "abc" leave vidObj at 0, so
			// ChangeIdVidObj is skipped.
			if(!string.IsNullOrEmpty(newvalue))
			{
				int.TryParse(newvalue, out vidObj);
			}
			if(vidObj != 0)
			{
                record.ChangeIdVidObj(vidObj);
			}
			// A change made by the user re-runs SetChildGVxod, but the initial call made from
			// SetChildGVxod is blocked here.
			if(!BlockChildGvxod)
			{
				SetChildGVxod();
			}
		}
		/// <summary>
		/// Starts from the base result and overrides it with Error when both location fields are
		/// empty or both are filled. For example, country set and address empty keeps the base
		/// result.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			ValidateRes result = base.AfterValidate();
			string message = "";
			bool abroadEmpty = vxEditStringSprKode1.IsEmpty();
			bool addressEmpty = vxEditAdrFias1.IsEmpty();
			if(abroadEmpty && addressEmpty)
			{
				message += "Не заполнен адрес ни в РФ, ни за пределами РФ";
				result = ValidateRes.Error;
			}
			else if(!abroadEmpty && !addressEmpty)
			{
				message += "Не допускается одновременное заполнение данных о филиале/представительстве в РФ и за пределами РФ";
				result = ValidateRes.Error;
			}
			// Always called, even when the result stays as the base result and the message is
			// empty.
			SetValidateRes(result, message);
			return result;
		}
	}
}
