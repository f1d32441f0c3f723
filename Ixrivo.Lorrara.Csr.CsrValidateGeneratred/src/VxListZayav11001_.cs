/*
 * Builds the validator for an application sheet from five child editors: notary, documents,
 * person, legal entity and applicant kind. Each editor is configured, stored in a field and
 * registered in Controls, and then the sheet binds itself to the GOtpr record. The applicant-kind
 * value decides which of the legal-entity and person editors are enabled, collapsed and required.
 * SetChildGVxod wires that handler and runs it once. AfterSetGVxod attaches a check that compares
 * the legal entity's OGRN and INN with the founders of the first UL. IsOnCreateVX and
 * BeforeValidate both rewrite the person editor's document and birthday requirements, and
 * BeforeValidate runs last.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Лист И заявления
	/// </summary>
	public class VxListZayav11001_ : VxEditListTable_
	{
		/// <summary>
		/// Each child editor is created in the constructor and also registered in Controls under
		/// the same string as its Name, and the methods below reach it through these fields.
		/// </summary>
		public vxEditNotary_ vxEditNotary1;
		public VxEditIss_ vxEditVidIssue;
		public VxEditFL16Short_ vxEditFL1;
		public VxEditSvedULEGRULName_ vxEditSvedULEGRUL3;
		public VxEditCase_ vxEditCase11001;

		/// <summary>
		/// When control is null, the null-conditional lookups pass null to every child, so the
		/// editors are still created. The children are built in caption order 5 down to 1, and the
		/// sheet's own settings are applied only after all five are added.
		/// </summary>
		public VxListZayav11001_(CsrValidate.IValidator control, Validator parent) : base(control, parent)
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
				CSRCaptionPointStart = 0,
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
			vxEditSvedULEGRUL3 = new VxEditSvedULEGRULName_(control?.FindControl("vxEditSvedULEGRUL3", true), this)
			{
				CSRControlName = "2 Сведения о юридическом лице",
				CSRCaptionPoint = "2",
				CSRCaption = "Сведения о юридическом лице",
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
				CanBeEmpty = true,
				Enabled = true,
				Name = "vxEditSvedULEGRUL3",
				NeedOGRN = false,
				ShowName = true,
				NeedINN = false,
				Colapsable = false,
				Colapsed = false,
				CSRCaptionPointSkip = true,
				CSRCaptionPointStart = 0,
				CSRAutoIncrementField = "",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);
			vxEditCase11001 = new VxEditCase_(control?.FindControl("vxEditCase11001", true), this)
			{
				CSRControlName = "1 Заявителем является",
				CSRCaptionPoint = "1",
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
				Name = "vxEditCase11001",
				CSRRecordFieldName = "IdVidOtpr",
				CSRCaptionInvisible = false
			};
			Controls.Add("vxEditCase11001", vxEditCase11001);

			CSRControlName = "Лист И заявления";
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
			Name = "VxListZayav11001";
			CSRAutoIncrementField = "Num";
			VxInfo = "";
			VxForm = " Форма Р11001";
			VxList = "Лист И заявления";
			CaptionPointStart = 0;
		}
		private bool _IsOnCreateVX = false;
		/// <summary>
		/// Setting true drops the person editor's document and birthday requirements and lets the
		/// documents editor be empty. Setting false restores all three: NeedDUL = true,
		/// NeedBirthday = true and CanBeEmpty = false, which overrides the constructor's
		/// NeedBirthday = false. The switch handler and BeforeValidate read the flag later.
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
		private bool _ShowNotary = true;
		/// <summary>
		/// Only toggles the notary editor's visibility; the backing field starts true to match the
		/// IsVisible = true set in the constructor.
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

		/// <summary>
		/// The base result is returned unchanged whatever the handler does. The handler is invoked
		/// once with a null sender, so the layout matches the value already held instead of waiting
		/// for the first change.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool res = base.SetChildGVxod();
			vxEditCase11001.ValueChanged = vxEditCase11001_ValueChanged;
			vxEditCase11001_ValueChanged(null);
			return res;
		}


		/// <summary>
		/// When the base step fails, false is passed on and the custom check is not attached.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			if (!base.AfterSetGVxod())
				return false;
			vxEditSvedULEGRUL3.ValidateCSR = vxEditSvedULEGRUL3_ValidateCSR;
			return true;
		}

		/// <summary>
		/// Returns Warning when nothing is wrong and Error otherwise, and stopValidate is always
		/// false. The two format rules return at once, before the founder search. Example: a
		/// full-length OGRN with a filled name fails the first rule. A full-length OGRN with no
		/// name but an empty INN fails the second rule.
		/// </summary>
		private CsrObjects.ValidateRes vxEditSvedULEGRUL3_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			var res = CsrObjects.ValidateRes.Warning;
			// The entered values are trimmed, but the stored founder values they are compared with
			// are not.
			var ogrn = vxEditSvedULEGRUL3.eOgrn.Field.AsString.Trim();
			var inn = vxEditSvedULEGRUL3.eInn.Field.AsString.Trim();
			var namep = vxEditSvedULEGRUL3.eNamep.Field.AsString.Trim();
			if (ogrn != "" && ogrn.Length == ULConstants.OgrnLength && namep != "")
			{
				mes += "Для российских ЮЛ наименование не указывается, а для иностранных ЮЛ - не указывается ОГРН; ";
				return CsrObjects.ValidateRes.Error;
			}
			if (ogrn != "" && ogrn.Length == ULConstants.OgrnLength && inn == "")
			{
				mes += "Для российских ЮЛ необходимо указать ИНН; ";
				return CsrObjects.ValidateRes.Error;
			}
			var ogrnequ = false;
			// The search needs a full-length OGRN, a 10-character INN and at least one founder in
			// the first UL. Otherwise the check ends with Warning.
			if (GVxod != null && GVxod.UL.Any() && ogrn.Length == ULConstants.OgrnLength && inn.Length == 10 && GVxod.UL[0].Uchr.Any())
			{
				// ищем по совпадению заявителя если ОГРН и ИНН
				foreach (CsrObjects.RecordUchr recUchr in GVxod.UL[0].Uchr)
				{
					// Only the first RULObj of each founder is compared, by exact string equality.
					// Founders without any are skipped, and one match is enough.
					if (recUchr.RULObj.Any())
						if (recUchr.RULObj[0].RUL.OGRN.AsString == ogrn && recUchr.RULObj[0].RUL.INN.AsString == inn)
							ogrnequ = true;
				}
				if (!ogrnequ)
				{
					mes += "ОГРН и ИНН заявителя не совпали с данными ни одного из учредителей; ";
					res = CsrObjects.ValidateRes.Error;
				}
			}
			return res;
		}

		/// <summary>
		/// Runs on each change of the applicant-kind value and once from SetChildGVxod. It does
		/// nothing while the case editor is hidden.
		/// </summary>
		private void vxEditCase11001_ValueChanged(object sender)
		{
			if (!vxEditCase11001.IsVisible)
				return;
			GetUL();

			// Value 3 makes the person editor the only required block. Value 4 requires both
			// blocks, and 22 shows the legal-entity block but lets it stay empty. Any other value
			// disables and collapses both blocks without changing CanBeEmpty. In cases 4 and 22,
			// document and birthday are required only when IsOnCreateVX is false; otherwise the
			// values from its setter remain.
			switch ((Record as CsrObjects.RecordGOtpr).IdVidOtpr.Value)
			{
				case 3:
					vxEditSvedULEGRUL3.Colapsed = true;
					vxEditSvedULEGRUL3.Enabled = false;
					vxEditSvedULEGRUL3.CanBeEmpty = true;

					vxEditFL1.Colapsed = false;
					vxEditFL1.Enabled = true;
					vxEditFL1.CanBeEmpty = false;
					// BeforeValidate resets both flags before each validation, so these case-3
					// values do not last until validation.
					vxEditFL1.NeedDUL = false; 
					vxEditFL1.NeedFIO = true; 
					vxEditFL1.NeedBirthday = false; 
					break;
				case 4:
					vxEditSvedULEGRUL3.Enabled = true;
					vxEditSvedULEGRUL3.Colapsed = false;
					vxEditSvedULEGRUL3.CanBeEmpty = false;

					vxEditFL1.Colapsed = false;
					vxEditFL1.Enabled = true;
					vxEditFL1.CanBeEmpty = false;
					vxEditFL1.NeedFIO = true; 
					if (!_IsOnCreateVX) { 
						vxEditFL1.NeedDUL = true; vxEditFL1.NeedBirthday = true; 
					}
					break;
				case 22:
					vxEditSvedULEGRUL3.Colapsed = false;
					vxEditSvedULEGRUL3.Enabled = true;
					vxEditSvedULEGRUL3.CanBeEmpty = true;

					vxEditFL1.CanBeEmpty = false;
					vxEditFL1.Colapsed = false;
					vxEditFL1.Enabled = true;
					vxEditFL1.NeedFIO = true; 
					if (!_IsOnCreateVX) { vxEditFL1.NeedDUL = true; vxEditFL1.NeedBirthday = true; }
					break;
				default:
					vxEditSvedULEGRUL3.Enabled = false;
					vxEditSvedULEGRUL3.Colapsed = true;
					vxEditFL1.Enabled = false;
					vxEditFL1.Colapsed = true;
					break;
			}
		}

		/// <summary>
		/// Recomputes the document and birthday requirements from IsOnCreateVX, so its result
		/// overrides the switch handler. Outside creation, when the kind is 3 and a full name is
		/// entered, both requirements are dropped if the first UL already lists a matching person.
		/// </summary>
		public override void BeforeValidate()
		{
			base.BeforeValidate();

			vxEditFL1.NeedDUL = !IsOnCreateVX; vxEditFL1.NeedBirthday = !IsOnCreateVX;
			if (IsOnCreateVX)
				return;

			var gul = GetUL();
			if (gul == null)
				return;
			// The kind is read here from the case editor's Field, while the switch handler reads
			// IdVidOtpr from Record.
			if (!vxEditFL1.vxEditFIO1.IsEmpty() && this.vxEditCase11001.Field.AsInt == 3)
			{
				string fam = this.vxEditFL1.vxEditFIO1.vxEditString1.Field.AsString;
				string name = this.vxEditFL1.vxEditFIO1.vxEditString2.Field.AsString;
				string otch = this.vxEditFL1.vxEditFIO1.vxEditString3.Field.AsString;
				string inn = this.vxEditFL1.vxEditINN.Field.AsString;
				// A person matches when IdVidObj is 3 and the surname, name and patronymic are
				// identical. The INN must also match unless either side is empty, so an empty
				// entered INN matches on the name alone.
				if (gul.FLObj.Any(r => r.IdVidObj.AsInt == 3 && r.FL.FamFL.AsString == fam && r.FL.NameFL.AsString == name && r.FL.OtchFL.AsString == otch
							&& (r.FL.INN.AsString == inn || r.FL.INN.AsString == "" || inn == "")))
					{ vxEditFL1.NeedDUL = false; vxEditFL1.NeedBirthday = false; }
			}

		}

	}
}
