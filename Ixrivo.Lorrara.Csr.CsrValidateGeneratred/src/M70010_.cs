/*
 * Builds the validator tree for form M70010 and adds a form-level rule on top of the per-field
 * checks. The constructor sets up the inherited main list. It then creates each child validator
 * with its matching UI control, found by name under the parent's control, or null when no control
 * is given. Each child is registered in its parent's Controls under its Name. Repeating sections
 * are each a TableListValidator whose MainValidator checks a single row. AfterSetGVxod must run
 * for the cross-section check in this_ValidateCSR to be attached, since the constructor never sets
 * ValidateCSR.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>Класс описывает: Форма M70010</summary>
	
	public class M70010_ : VxEditForm_
	{

		/// <summary>
		/// These fields sit under the title list: vxEditRecord1 groups the FIO, email, OGRNIP and
		/// INN fields, vxEditULFullRmo1 is the legal-entity block and vxEditString1 is the registry
		/// number.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;
		public VxEditFIO_ vxEditFIO1;
		public VxEditString_ vxEditString9;
		public VxEditStringMask_ vxEditStringMask3;
		public VxEditStringMask_ vxEditStringMask4;
		public VxEditULFullRmo_ vxEditULFullRmo1;
		public VxEditString_ vxEditString1;
		/// <summary>
		/// Each repeating section comes as a pair. The field ending in M is the list validator
		/// registered in this form's Controls. The field without the M validates one row and is
		/// reached only through that list's MainValidator.
		/// </summary>
		public TableListValidator M70001Benefic1M;
		public M70001Benefic_ M70001Benefic1;
		public TableListValidator M70010AdrSelf1M;
		public M70001AdrSelf_ M70010AdrSelf1;
		public TableListValidator M70010Operator1M;
		public M70001Operator_ M70010Operator1;
		public TableListValidator vxListZayavitelM1M;
		public VxListZayavitelM_ vxListZayavitelM1;

		/// <summary>
		/// When control is null, every child validator is built with a null UI control. Each child
		/// must be created after the validator it is attached to, so the statements below follow
		/// the tree from the title list downward.
		/// </summary>
		public M70010_ (IValidator control, Validator parent)
			:base (control, parent)
		{
			

			// vxEditMainList is inherited from VxEditForm_. It is configured here and becomes the
			// form's MainValidator before any child is attached to it, and its CanBeEmpty is
			// false.
			this.vxEditMainList.CSRControlName = @"Титульный лист";
			this.vxEditMainList.CSRCaptionPoint = @"";
			this.vxEditMainList.CSRCaption = "Заявление о внесении в реестр изменений о лице, \r\nосуществляющем майнинг цифровой валюты";
			this.vxEditMainList.CSRRecordType = "";
			this.vxEditMainList.CSRRecordFilterByParent = false;
			this.vxEditMainList.CSRRecordFilterByParent2 = false;
			this.vxEditMainList.CSRRecordFilterField = "";
			this.vxEditMainList.CSRRecordFilterField2 = "";
			this.vxEditMainList.CSRRecordFilterValue = 0L;
			this.vxEditMainList.CSRRecordFilterValue1 = 0L;
			this.vxEditMainList.CSRRecordFilterValue2 = "";
			this.vxEditMainList.CSRRecordName = @"";
			this.vxEditMainList.CSRScipGVxod = false;
			this.vxEditMainList.IsVisible = true;
			this.vxEditMainList.CSRSkipValidate = false;
			this.vxEditMainList.CanBeEmpty = false;
			this.vxEditMainList.Enabled = true;
			this.vxEditMainList.Name = @"vxEditMainList";
			this.vxEditMainList.VxInfo = @"";
			this.vxEditMainList.VxForm = @"Форма M70010";
			this.vxEditMainList.VxList = @"";
			this.vxEditMainList.CaptionPointStart = 0;
			MainValidator = this.vxEditMainList;
// When control is given, the lookup walks two levels, first to the main list control and then to
// the record inside it, both with the second argument true. The record binds to CSRRecordName "IP"
// and has CanBeEmpty true, so requiring either this block or the legal-entity block is left to
// this_ValidateCSR.
vxEditRecord1 = new VxEditRecord_ ( control == null? null: control.FindControl("vxEditMainList",true).FindControl("vxEditRecord1",true), vxEditMainList)
{
		CSRControlName = "3 Сведения ИП",
		CSRCaptionPoint = "3",
		CSRCaption = "Сведения ИП",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "IP",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditRecord1",
		Colapsable = true,
		Colapsed = false,
		CSRCaptionPointSkip = true,
		CSRCaptionPointStart = 0,
		CSRCaptionInvisible = false
};
			this.vxEditMainList.Controls.Add("vxEditRecord1",vxEditRecord1);
// This child and the three after it are looked up under vxEditRecord1's control and receive
// vxEditRecord1 as parent, so they are added to that record's Controls rather than to the main
// list.
vxEditFIO1 = new VxEditFIO_ ( control == null? null: control.FindControl("vxEditRecord1",true).FindControl("vxEditFIO1",true), vxEditRecord1)
{
		CSRControlName = "Фамилия, Имя, Отчество физического лица",
		CSRCaptionPoint = "",
		CSRCaption = "Фамилия, Имя, Отчество физического лица",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditFIO1",
		Colapsable = false,
		Colapsed = false,
		CSRCaptionPointSkip = false,
		CSRCaptionPointStart = 0,
		CSRCaptionInvisible = false
};
			this.vxEditRecord1.Controls.Add("vxEditFIO1",vxEditFIO1);
// Binds to the record's "Email" field and, like every field of this record, may be empty.
vxEditString9 = new VxEditString_ ( control == null? null: control.FindControl("vxEditRecord1",true).FindControl("vxEditString9",true), vxEditRecord1)
{
		CSRControlName = " Адрес электронной почты",
		CSRCaptionPoint = "",
		CSRCaption = "Адрес электронной почты",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditString9",
		CSRRecordFieldName = "Email",
		CSRCaptionInvisible = false
};
			this.vxEditRecord1.Controls.Add("vxEditString9",vxEditString9);
// The mask has 15 positions for the OGRNIP field, while the INN mask below has 12.
vxEditStringMask3 = new VxEditStringMask_ ( control == null? null: control.FindControl("vxEditRecord1",true).FindControl("vxEditStringMask3",true), vxEditRecord1)
{
		CSRControlName = " ОГРНИП",
		CSRCaptionPoint = "",
		CSRCaption = "ОГРНИП",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditStringMask3",
		Mask = "nnnnnnnnnnnnnnn",
		CSRRecordFieldName = "OGRNIP",
		CSRCaptionInvisible = false
};
			this.vxEditRecord1.Controls.Add("vxEditStringMask3",vxEditStringMask3);
vxEditStringMask4 = new VxEditStringMask_ ( control == null? null: control.FindControl("vxEditRecord1",true).FindControl("vxEditStringMask4",true), vxEditRecord1)
{
		CSRControlName = " ИНН",
		CSRCaptionPoint = "",
		CSRCaption = "ИНН",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditStringMask4",
		Mask = "nnnnnnnnnnnn",
		CSRRecordFieldName = "INN",
		CSRCaptionInvisible = false
};
			this.vxEditRecord1.Controls.Add("vxEditStringMask4",vxEditStringMask4);
// The legal-entity block binds to record "UL" under the main list. NeedOGRN and NeedINN are true,
// yet CanBeEmpty also stays true, so an empty block passes here and is weighed against
// vxEditRecord1 in this_ValidateCSR.
vxEditULFullRmo1 = new VxEditULFullRmo_ ( control == null? null: control.FindControl("vxEditMainList",true).FindControl("vxEditULFullRmo1",true), vxEditMainList)
{
		CSRControlName = "2 Сведения о юридическом лице",
		CSRCaptionPoint = "2",
		CSRCaption = "Сведения о юридическом лице",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "UL",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "vxEditULFullRmo1",
		NeedOGRN = true,
		ShowSiteAndDomen = false,
		ShowName = true,
		ShowINN = true,
		NeedINN = true,
		Colapsable = true,
		Colapsed = false,
		CSRCaptionPointSkip = true,
		CSRCaptionPointStart = 0,
		CSRCaptionInvisible = false
};
			this.vxEditMainList.Controls.Add("vxEditULFullRmo1",vxEditULFullRmo1);
// The registry number binds to field "Id". Among the main list's direct children, it is the only
// one with CanBeEmpty false.
vxEditString1 = new VxEditString_ ( control == null? null: control.FindControl("vxEditMainList",true).FindControl("vxEditString1",true), vxEditMainList)
{
		CSRControlName = "1 Регистрационный номер  в реестре майнер",
		CSRCaptionPoint = "1",
		CSRCaption = "Регистрационный номер \r\nв реестре майнер",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = false,
		Enabled = true,
		Name = "vxEditString1",
		CSRRecordFieldName = "Id",
		CSRCaptionInvisible = false
};
			this.vxEditMainList.Controls.Add("vxEditString1",vxEditString1);
// List lookups search the form's own control directly by name, with no parent step, and the list
// is added to this form's Controls. The key "M70001Benefic1" is also the Name of the row validator
// built next.
M70001Benefic1M = new TableListValidator (control == null? null: control.FindControl("M70001Benefic1",true), this)
{	
		CSRControlName = @"Бенефициары",
		CSRCaptionPoint = @"",
		CSRCaption = @"Сведения о бенефициаре",
		CSRRecordType = @"",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = @"",
		CSRRecordFilterField2 = @"",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = @"",
		CSRRecordName = @"FL",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70001Benefic1",CSRAutoIncrementField = @"Num",VxInfo = @"",VxForm = @"Форма M70010",VxList = @"Бенефициары", CaptionPointStart = 0
	};
			this.Controls.Add("M70001Benefic1",M70001Benefic1M);
// The row validator uses the same control lookup as its list but is never added to a Controls
// collection. Its Need flags are all true except NeedINN.
M70001Benefic1 = new M70001Benefic_ ( control == null? null: control.FindControl("M70001Benefic1",true), this)
{
		CSRControlName = "Бенефициары",
		CSRCaptionPoint = "",
		CSRCaption = "Сведения о бенефициаре",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "FL",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70001Benefic1",ShowIzm = true,ShowDolgn = false,NeedCitizen = true,NeedSex = true,NeedINN = false,NeedBirthday = true,NeedFIO = true,NeedDUL = true,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = "Форма M70010",VxList = "Бенефициары",CaptionPointStart = 0	
};
			// Links the list to its row validator. The address, operator and applicant lists below
			// repeat this build-then-link pattern.
			this.M70001Benefic1M.MainValidator = M70001Benefic1;
// The address list binds to record "MiningInfrSobstv" and, like the beneficiaries, may be empty.
M70010AdrSelf1M = new TableListValidator (control == null? null: control.FindControl("M70010AdrSelf1",true), this)
{	
		CSRControlName = @"Адр. Собств",
		CSRCaptionPoint = @"",
		CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
		CSRRecordType = @"",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = @"",
		CSRRecordFilterField2 = @"",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = @"",
		CSRRecordName = @"MiningInfrSobstv",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70010AdrSelf1",CSRAutoIncrementField = @"Num",VxInfo = @"",VxForm = @" Форма M70010",VxList = @"Адр. Собств", CaptionPointStart = 0
	};
			this.Controls.Add("M70010AdrSelf1",M70010AdrSelf1M);
M70010AdrSelf1 = new M70001AdrSelf_ ( control == null? null: control.FindControl("M70010AdrSelf1",true), this)
{
		CSRControlName = "Адр. Собств",
		CSRCaptionPoint = "",
		CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "MiningInfrSobstv",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70010AdrSelf1",ShowIzm = true,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = " Форма M70010",VxList = "Адр. Собств",CaptionPointStart = 0	
};
			this.M70010AdrSelf1M.MainValidator = M70010AdrSelf1;
// The operator list binds to record "Operator" and is also optional.
M70010Operator1M = new TableListValidator (control == null? null: control.FindControl("M70010Operator1",true), this)
{	
		CSRControlName = @"Оператор",
		CSRCaptionPoint = @"",
		CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
		CSRRecordType = @"",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = @"",
		CSRRecordFilterField2 = @"",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = @"",
		CSRRecordName = @"Operator",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70010Operator1",CSRAutoIncrementField = @"Num",VxInfo = @"",VxForm = @"Форма M70010",VxList = @"Оператор", CaptionPointStart = 0
	};
			this.Controls.Add("M70010Operator1",M70010Operator1M);
M70010Operator1 = new M70001Operator_ ( control == null? null: control.FindControl("M70010Operator1",true), this)
{
		CSRControlName = "Оператор",
		CSRCaptionPoint = "",
		CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "Operator",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = true,
		Enabled = true,
		Name = "M70010Operator1",ShowIzm = true,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = "Форма M70010",VxList = "Оператор",CaptionPointStart = 0	
};
			this.M70010Operator1M.MainValidator = M70010Operator1;
// The applicant list binds to record "GOtpr". CanBeEmpty is false on both this list and its row
// validator, which makes it the only required repeating section of the form.
vxListZayavitelM1M = new TableListValidator (control == null? null: control.FindControl("vxListZayavitelM1",true), this)
{	
		CSRControlName = @"Заявитель",
		CSRCaptionPoint = @"",
		CSRCaption = @"Сведения о заявителе",
		CSRRecordType = @"",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = @"",
		CSRRecordFilterField2 = @"",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = @"",
		CSRRecordName = @"GOtpr",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = false,
		Enabled = true,
		Name = "vxListZayavitelM1",CSRAutoIncrementField = @"Num",VxInfo = @"",VxForm = @"Форма M70010",VxList = @"Заявитель", CaptionPointStart = 0
	};
			this.Controls.Add("vxListZayavitelM1",vxListZayavitelM1M);
vxListZayavitelM1 = new VxListZayavitelM_ ( control == null? null: control.FindControl("vxListZayavitelM1",true), this)
{
		CSRControlName = "Заявитель",
		CSRCaptionPoint = "",
		CSRCaption = "Сведения о заявителе",
		CSRRecordType = "",
		CSRRecordFilterByParent = false,
		CSRRecordFilterByParent2 = false,
		CSRRecordFilterField = "",
		CSRRecordFilterField2 = "",
		CSRRecordFilterValue = 0L,
		CSRRecordFilterValue1 = 0L,
		CSRRecordFilterValue2 = "",
		CSRRecordName = "GOtpr",
		CSRScipGVxod = false,
		IsVisible = true,
		CSRSkipValidate = false,
		CanBeEmpty = false,
		Enabled = true,
		Name = "vxListZayavitelM1",ShowVid = true,CSRAutoIncrementField = "Num",VxInfo = "",VxForm = "Форма M70010",VxList = "Заявитель",CaptionPointStart = 0	
};
			this.vxListZayavitelM1M.MainValidator = vxListZayavitelM1;
// The form's own settings come after all children exist. It binds to record "MN" of type
// "CSRObjectGVxod", and its CanBeEmpty is false.
CSRControlName = @"Форма M70010";
			CSRCaptionPoint = @"";
			CSRCaption = @"";
			CSRRecordType = @"CSRObjectGVxod";
			CSRRecordFilterByParent = false;
			CSRRecordFilterByParent2 = false;
			CSRRecordFilterField = @"";
			CSRRecordFilterField2 = @"";
			CSRRecordFilterValue = 0L;
			CSRRecordFilterValue1 = 0L;
			CSRRecordFilterValue2 = @"";
			CSRRecordName = @"MN";
			CSRScipGVxod = false;
			IsVisible = true;
			CSRSkipValidate = false;
			CanBeEmpty = false;
			Enabled = true;
			Name = "M70010";
			
// Turned off only after every caption above has been assigned explicitly.
CsrCaptionAutoSet=false;


		}
		/// <summary>
		/// Hooks this_ValidateCSR into ValidateCSR. Until this override runs, the form has no
		/// cross-section check. It always returns true.
		/// </summary>
		public override bool AfterSetGVxod ()
		{
			ValidateCSR = this_ValidateCSR;
			return true;
		}

		/// <summary>
		/// Checks the title list and the beneficiaries in order and returns Error on the first
		/// failure, with its text in mes. stopValidate is always false. Example: an IP block that
		/// is filled, an empty UL block and one beneficiary row pass the first two checks, and the
		/// third returns Error. The same row with UL filled instead of IP gives Ok.
		/// </summary>
		ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
		{
			// Both out values are assigned up front, so every return path leaves them set.
			stopValidate = false;
			mes = "";
			// Data in both the IP record and the legal-entity block is rejected.
			if(!vxEditRecord1.IsEmpty() && !vxEditULFullRmo1.IsEmpty())
			{
				mes = "Одновременное заполнение на Титульном Листе сведений об ИП и ЮЛ не допускается;";
				return ValidateRes.Error;
			}
			// Data in neither block is rejected too, so past this point exactly one of the two
			// holds data.
			if(vxEditRecord1.IsEmpty() && vxEditULFullRmo1.IsEmpty())
			{
				mes = "Необходимо заполнить сведения на Титульном листе - ИП/ЮЛ;";
				return ValidateRes.Error;
			}
			// Beneficiaries are allowed only with the legal-entity block: an IP filing with any
			// beneficiary row fails.
			if(!vxEditRecord1.IsEmpty() && !M70001Benefic1M.IsEmpty())
			{
				if(mes == "")
				{
					mes = "В случае, если на Титульном листе введены данные по ИП, лист бенефициаров не заполняется;";
				}
				return ValidateRes.Error;
			}
			// Ok also covers UL with an empty beneficiary list. Required fields such as the
			// registry number and the applicant list are left to their own validators' CanBeEmpty
			// settings.
			return ValidateRes.Ok;
		}
	}
}
