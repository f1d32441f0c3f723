/*
 * Builds the validator for a notification sheet from five child editors: notary, documents,
 * person, applicant kind and legal entity. Each editor is configured and registered in Controls,
 * and then the sheet binds itself to the GOtpr record. The applicant-kind editor only binds
 * IdVidOtpr, and nothing in this class reacts to its value. IsOnCreateVX switches the person
 * editor's document and birthday requirements and whether the documents editor may be empty, and
 * ShowNotary shows or hides the notary block. Once the base AfterSetGVxod succeeds, a check is
 * attached that compares the legal entity's OGRN and INN with the Preem records of the first UL.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Лист В уведомления
	/// </summary>
	public class VxListZayav12003_ : VxEditListTable_
	{
		public vxEditNotary_ vxEditNotary1;
		public VxEditIss_ vxEditVidIssue;
		public VxEditFL16Short_ vxEditFL1;
		public VxEditCase_ vxEditCase1;
		public VxEditSvedULEGRUL_ vxEditSvedULEGRUL3;

		/// <summary>
		/// A null control passes null to each child instead of a looked-up control. The sheet's own
		/// settings are assigned after all five children are registered.
		/// </summary>
		public VxListZayav12003_(CsrValidate.IValidator control, Validator parent) : base(control, parent)
		{
			vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1", true), this)
			{
				CSRControlName = "5 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
				CSRCaptionPoint = "5",
				CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке",
				CSRRecordType = "CSRObjectGVxod",
				CSRRecordFilterByParent = true,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "Num",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "Notary",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditNotary1",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 5,
				CSRAutoIncrementField = "",
				CSRCaptionInvisible = false
			};
            Controls.Add("vxEditNotary1", vxEditNotary1);
			vxEditVidIssue = new VxEditIss_(control?.FindControl("vxEditVidIssue", true), this)
			{
				CSRControlName = "4 Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,",
				CSRCaptionPoint = "4",
				CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица,",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "ContactObj.Contact",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditVidIssue",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditVidIssue", vxEditVidIssue);
			vxEditFL1 = new VxEditFL16Short_(control?.FindControl("vxEditFL1", true), this)
			{
				CSRControlName = "3 Сведения о заявителе",
				CSRCaptionPoint = "3",
				CSRCaption = "Сведения о заявителе",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "",
				CSRRecordFilterField2 = "",
				CSRRecordFilterValue = 0,
				CSRRecordFilterValue1 = 0,
				CSRRecordFilterValue2 = "",
				CSRRecordName = "FLObj",
				CSRScipGVxod = false,
				IsVisible = true,
				CSRSkipValidate = false,
				CanBeEmpty = false,
				Enabled = true,
				Name = "vxEditFL1",
				NeedINN = false,
				InnCaption = "ИНН (при наличии)",
				NeedBirthday = false,
				NeedFIO = true,
				NeedDUL = true,
				ShowINN = true,
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditFL1", vxEditFL1);
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditCase1", true), this)
			{
				CSRControlName = "2 Заявителем является",
				CSRCaptionPoint = "2",
				CSRCaption = "Заявителем является",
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
				Name = "vxEditCase1",
				CSRRecordFieldName = "IdVidOtpr",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase1", vxEditCase1);
			vxEditSvedULEGRUL3 = new VxEditSvedULEGRUL_(control?.FindControl("vxEditSvedULEGRUL3", true), this)
			{
				CSRControlName = "1 Сведения о юридическом лице, представившем уведомление",
				CSRCaptionPoint = "1",
				CSRCaption = "Сведения о юридическом лице, представившем уведомление",
				CSRRecordType = "",
				CSRRecordFilterByParent = false,
				CSRRecordFilterByParent2 = false,
				CSRRecordFilterField = "Num",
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
				Name = "vxEditSvedULEGRUL3",
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);

			CSRControlName = "Лист В уведомления";
			CSRCaptionPoint = "";
			CSRCaption = "Сведения о заявителе";
			CSRRecordType = "CSRObjectUL";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = "";
			CSRRecordFilterField2 = "";
			CSRRecordFilterValue = 0;
			CSRRecordFilterValue1 = 0;
			CSRRecordFilterValue2 = "";
			CSRRecordName = "GOtpr";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "VxListZayav12003";
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = "Форма № Р12003";
			VxList = "Лист В уведомления";
			CaptionPointStart = 0;
		}
		private bool _ShowNotary = true;
		/// <summary>
		/// Only toggles the notary editor's visibility; the backing field starts true, matching the
		/// constructor's IsVisible = true.
		/// </summary>
		[ValidatorProperty]
		public bool ShowNotary
		{
			get
			{
				return _ShowNotary;
			}
			set
			{
				_ShowNotary = value;
				vxEditNotary1.IsVisible = value;
			}
		}
		private bool _IsOnCreateVX = false;
		/// <summary>
		/// True drops the person editor's document and birthday requirements and lets the documents
		/// editor be empty; false turns all three back on. No other code in this class changes
		/// these flags after construction, so the last assignment stands.
		/// </summary>
		public bool IsOnCreateVX
		{
			get
			{
				return _IsOnCreateVX;
			}
			set
			{
				_IsOnCreateVX = value;
				vxEditFL1.NeedDUL = !value; vxEditFL1.NeedBirthday = !value; vxEditVidIssue.CanBeEmpty = value; 
			}
		}
		/// <summary>
		/// The custom check is attached only when the base step returns true; otherwise false is
		/// returned.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if (!base.AfterSetGVxod())
				return false;
			vxEditSvedULEGRUL3.ValidateCSR = vxEditSvedULEGRUL3_ValidateCSR;
			return true;
		}
		/// <summary>
		/// Returns Warning when the pair matches or the comparison is skipped. Returns Error with a
		/// message when no Preem record's first RULObj has both the same OGRN and INN. stopValidate
		/// is always false. Example: a full-length OGRN and a 10-character INN with two Preem
		/// records, neither matching, gives Error, while one exact match gives Warning.
		/// </summary>
		private CsrObjects.ValidateRes vxEditSvedULEGRUL3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			var res = CsrObjects.ValidateRes.Warning;
			// Both numbers come from one double editor, OGRN from Field and INN from Field2. They
			// are not trimmed, so a leading or trailing space changes the length and skips the
			// comparison.
			var ogrn = vxEditSvedULEGRUL3.vxEditStringDouble1.Field.AsString;
			var inn = vxEditSvedULEGRUL3.vxEditStringDouble1.Field2.AsString;
			var ogrnequ = false;
			// UL[0] is indexed only when UL has items, and the comparison runs only
			// when there are participants and the numbers have 13 and 10 characters.
			if (GVxod != null && GVxod.UL.Any() && GVxod.UL[0] != null && GVxod.UL[0].Preem.Any() && ogrn.Length == ULConstants.OgrnLength && inn.Length == 10)
			{
				// ищем по совпадению заявителя если ОГРН и ИНН
				foreach (CsrObjects.RecordPreem recPreem in GVxod.UL[0].Preem)
				{
					// Only the first RULObj of each Preem record is compared, records without one
					// are skipped, and the loop keeps going after a match.
					if (recPreem.RULObj.Any())
						if (recPreem.RULObj[0].RUL.OGRN.AsString == ogrn && recPreem.RULObj[0].RUL.INN.AsString == inn)
							ogrnequ = true;
				}
				if (!ogrnequ)
				{
					mes += "ОГРН и ИНН заявителя не совпали с данными участвующих в реорганизации ЮЛ; ";
					res = CsrObjects.ValidateRes.Error;
				}
			}
			return res;
		}
	}
}
