using System;
using System.Collections.Generic;
using System.Linq;

using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;



namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Form-level validator whose fields are filled in the constructor and whose count fields are
	/// kept in step with child subforms by UpdateRazd.
	/// </summary>
	public class R12016_ : VxEditForm_
	{
		/// <summary>
		/// Two-digit count fields stored in CountRazd2 and CountRazd1; both share one change
		/// handler that rebuilds the subforms.
		/// </summary>
		public VxEditStringMask_ vxEditRazd2;
		public VxEditStringMask_ vxEditRazd1;
		public VxEditCase_ vxEditCase2;
		public vxListObjection_ vxListObjection1;
		/// <summary>
		/// Applicant list pair: the TableListValidator is the entry in Controls, and the
		/// VxListZayav12016_ is linked to it as MainValidator and toggled for notary data.
		/// </summary>
		public TableListValidator vxListZayav120161M;
		public VxListZayav12016_ vxListZayav120161;
		/// <summary>
		/// Document list pair built the same way as the applicant pair.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;
		public VxComment_ vxComment1;


		/// <summary>
		/// Every FindControl lookup uses ?., so a null control passes null to each child. Header
		/// fields get vxEditMainList as parent and go into its Controls. The rest get this form as
		/// parent and go into the form's Controls, keyed by their Name string.
		/// </summary>
		public R12016_( CsrValidate.IValidator control, CsrValidate.Validator parent)
			: base(control, parent)
		{
			// vxEditMainList comes from the base form; it is configured here and then used as
			// parent for the three header fields below.
			vxEditMainList.CSRControlName = "Стр. 001";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = 
				"Заявление о государственной регистрации " +
				"\r\nв связи с завершением реорганизации юридического " +
				"лица (юридических лиц)\r\n";
			vxEditMainList.CSRRecordType = "CSRObjectGVxod";
			vxEditMainList.CSRRecordFilterByParent = false;
			vxEditMainList.CSRRecordFilterByParent2 = false;
			vxEditMainList.CSRRecordFilterField = "";
			vxEditMainList.CSRRecordFilterField2 = "";
			vxEditMainList.CSRRecordFilterValue = 0;
			vxEditMainList.CSRRecordFilterValue1 = 0;
			vxEditMainList.CSRRecordFilterValue2 = "";
			vxEditMainList.CSRRecordName = "";
			vxEditMainList.CSRScipGVxod = false;
			vxEditMainList.IsVisible = true;
			vxEditMainList.CSRSkipValidate = false;
			vxEditMainList.CanBeEmpty = false;
			vxEditMainList.Enabled = true;
			vxEditMainList.Name = "vxEditMainList" ;

			vxEditMainList.VxInfo = "";
			vxEditMainList.VxForm = "Форма Р12016" ;
			vxEditMainList.VxList = "Стр. 001" ;
			vxEditMainList.CaptionPointStart = 0;


			// The lookup goes two levels, first the main list and then the field inside it; if
			// either step finds nothing the child receives null.
			vxEditRazd2 = new VxEditStringMask_( control?.FindControl("vxEditMainList", true)?.FindControl("vxEditRazd2", true), vxEditMainList);
			vxEditRazd2.CSRControlName = 
				"3  Количество реорганизуемых юридических лиц, к " +
				"которым  присоединяются другие юридические лица ";
			vxEditRazd2.CSRCaptionPoint = "3";
			vxEditRazd2.CSRCaption = 
				" Количество реорганизуемых юридических лиц, к кото" +
				"рым \r\nприсоединяются другие юридические лица ";
			vxEditRazd2.CSRRecordType = "CSRObjectGVxod";
			vxEditRazd2.CSRRecordFilterByParent = false;
			vxEditRazd2.CSRRecordFilterByParent2 = false;
			vxEditRazd2.CSRRecordFilterField = "";
			vxEditRazd2.CSRRecordFilterField2 = "";
			vxEditRazd2.CSRRecordFilterValue = 0;
			vxEditRazd2.CSRRecordFilterValue1 = 0;
			vxEditRazd2.CSRRecordFilterValue2 = "";
			vxEditRazd2.CSRRecordName = "";
			vxEditRazd2.CSRScipGVxod = false;
			vxEditRazd2.IsVisible = true;
			vxEditRazd2.CSRSkipValidate = false;
			vxEditRazd2.CanBeEmpty = true;
			vxEditRazd2.Enabled = true;
			vxEditRazd2.Name = "vxEditRazd2" ;
			// CountRazd2 is the record field UpdateRazd reads to decide how many Section II
			// subforms exist.
			vxEditRazd2.Mask = "nn";
			vxEditRazd2.CSRRecordFieldName = "CountRazd2";
			vxEditRazd2.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditRazd2", vxEditRazd2);


			vxEditRazd1 = new VxEditStringMask_( control?.FindControl("vxEditMainList", true)?.FindControl("vxEditRazd1", true), vxEditMainList);
			vxEditRazd1.CSRControlName = 
				"2  Количество создаваемых в результате реорганизации " +
				" юридических лиц, кроме юридических лиц,  которые пр" +
				"екратятся одновременно с созданием  при реорганизаци" +
				"и с сочетанием различных ее форм ";
			vxEditRazd1.CSRCaptionPoint = "2";
			vxEditRazd1.CSRCaption = 
				" Количество создаваемых в результате реорганизации " +
				"\r\nюридических лиц, кроме юридических лиц, " +
				"\r\nкоторые прекратятся одновременно с созданием " +
				"\r\nпри реорганизации с сочетанием различных ее форм ";
			vxEditRazd1.CSRRecordType = "CSRObjectGVxod";
			vxEditRazd1.CSRRecordFilterByParent = false;
			vxEditRazd1.CSRRecordFilterByParent2 = false;
			vxEditRazd1.CSRRecordFilterField = "";
			vxEditRazd1.CSRRecordFilterField2 = "";
			vxEditRazd1.CSRRecordFilterValue = 0;
			vxEditRazd1.CSRRecordFilterValue1 = 0;
			vxEditRazd1.CSRRecordFilterValue2 = "";
			vxEditRazd1.CSRRecordName = "";
			vxEditRazd1.CSRScipGVxod = false;
			vxEditRazd1.IsVisible = true;
			vxEditRazd1.CSRSkipValidate = false;
			vxEditRazd1.CanBeEmpty = true;
			vxEditRazd1.Enabled = true;
			vxEditRazd1.Name = "vxEditRazd1" ;
			vxEditRazd1.Mask = "nn";
			vxEditRazd1.CSRRecordFieldName = "CountRazd1";
			vxEditRazd1.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditRazd1", vxEditRazd1);


			vxEditCase2 = new VxEditCase_( control?.FindControl("vxEditMainList", true)?.FindControl("vxEditCase2", true), vxEditMainList);
			vxEditCase2.CSRControlName = "1  Форма реорганизации";
			vxEditCase2.CSRCaptionPoint = "1";
			vxEditCase2.CSRCaption = " Форма реорганизации";
			vxEditCase2.CSRRecordType = "CSRObjectGVxod";
			vxEditCase2.CSRRecordFilterByParent = false;
			vxEditCase2.CSRRecordFilterByParent2 = false;
			vxEditCase2.CSRRecordFilterField = "";
			vxEditCase2.CSRRecordFilterField2 = "";
			vxEditCase2.CSRRecordFilterValue = 0;
			vxEditCase2.CSRRecordFilterValue1 = 0;
			vxEditCase2.CSRRecordFilterValue2 = "";
			vxEditCase2.CSRRecordName = "";
			vxEditCase2.CSRScipGVxod = false;
			vxEditCase2.IsVisible = true;
			vxEditCase2.CSRSkipValidate = false;
			// Unlike the two counts, the reorganization-form selector may not be left empty; its
			// IdVidReg value is the code every switch in this class tests.
			vxEditCase2.CanBeEmpty = false;
			vxEditCase2.Enabled = true;
			vxEditCase2.Name = "vxEditCase2" ;
			vxEditCase2.CSRRecordFieldName = "IdVidReg";
			vxEditCase2.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditCase2", vxEditCase2);


			// The Section III list hangs on the form itself, not on vxEditMainList; its emptiness
			// is checked in vxListObjection1_ValidateCSR.
			vxListObjection1 = new vxListObjection_( control?.FindControl("vxListObjection1", true), this);
			vxListObjection1.CSRControlName = "Раздел III";
			vxListObjection1.CSRCaptionPoint = "";
			vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
			vxListObjection1.CSRRecordType = "CSRObjectGVxod";
			vxListObjection1.CSRRecordFilterByParent = false;
			vxListObjection1.CSRRecordFilterByParent2 = false;
			vxListObjection1.CSRRecordFilterField = "";
			vxListObjection1.CSRRecordFilterField2 = "";
			vxListObjection1.CSRRecordFilterValue = 0;
			vxListObjection1.CSRRecordFilterValue1 = 0;
			vxListObjection1.CSRRecordFilterValue2 = "";
			vxListObjection1.CSRRecordName = "Оbjection38001";
			vxListObjection1.CSRScipGVxod = false;
			vxListObjection1.IsVisible = true;
			vxListObjection1.CSRSkipValidate = false;
			vxListObjection1.CanBeEmpty = true;
			vxListObjection1.Enabled = true;
			vxListObjection1.Name = "vxListObjection1" ;

			vxListObjection1.VxInfo = "";
			vxListObjection1.VxForm = " Форма Р12016" ;
			vxListObjection1.VxList = "Раздел III" ;
			vxListObjection1.CaptionPointStart = 0;
			Controls.Add("vxListObjection1", vxListObjection1);


			// Both validators of this pair use the same control and name. Only this
			// TableListValidator goes into Controls; the detailed validator is attached through
			// MainValidator.
			vxListZayav120161M = new TableListValidator( control?.FindControl("vxListZayav120161", true), this);
			vxListZayav120161M.CSRControlName = "Раздел IV";
			vxListZayav120161M.CSRCaptionPoint = "";
			vxListZayav120161M.CSRCaption = "Сведения о заявителе";
			vxListZayav120161M.CSRRecordType = "#R12016";
			vxListZayav120161M.CSRRecordFilterByParent = false;
			vxListZayav120161M.CSRRecordFilterByParent2 = false;
			vxListZayav120161M.CSRRecordFilterField = "";
			vxListZayav120161M.CSRRecordFilterField2 = "";
			vxListZayav120161M.CSRRecordFilterValue = 0;
			vxListZayav120161M.CSRRecordFilterValue1 = 0;
			vxListZayav120161M.CSRRecordFilterValue2 = "";
			vxListZayav120161M.CSRRecordName = "GOtpr";
			vxListZayav120161M.CSRScipGVxod = false;
			vxListZayav120161M.IsVisible = true;
			vxListZayav120161M.CSRSkipValidate = false;
			vxListZayav120161M.CanBeEmpty = false;
			vxListZayav120161M.Enabled = true;
			vxListZayav120161M.Name = "vxListZayav120161" ;
			// Num is named as the auto-increment field for rows of the applicant list.
			vxListZayav120161M.CSRAutoIncrementField = "Num";

			vxListZayav120161M.VxInfo = "";
			vxListZayav120161M.VxForm = " Форма Р12016" ;
			vxListZayav120161M.VxList = "Раздел IV" ;
			vxListZayav120161M.CaptionPointStart = 0;
			Controls.Add("vxListZayav120161", vxListZayav120161M);


			// This instance is not added to Controls; it is reached through
			// vxListZayav120161M.MainValidator and directly from BeforeSetGVxod.
			vxListZayav120161 = new VxListZayav12016_( control?.FindControl("vxListZayav120161", true), this);
			vxListZayav120161.CSRControlName = "Раздел IV";
			vxListZayav120161.CSRCaptionPoint = "";
			vxListZayav120161.CSRCaption = "Сведения о заявителе";
			vxListZayav120161.CSRRecordType = "#R12016";
			vxListZayav120161.CSRRecordFilterByParent = false;
			vxListZayav120161.CSRRecordFilterByParent2 = false;
			vxListZayav120161.CSRRecordFilterField = "";
			vxListZayav120161.CSRRecordFilterField2 = "";
			vxListZayav120161.CSRRecordFilterValue = 0;
			vxListZayav120161.CSRRecordFilterValue1 = 0;
			vxListZayav120161.CSRRecordFilterValue2 = "";
			vxListZayav120161.CSRRecordName = "GOtpr";
			vxListZayav120161.CSRScipGVxod = false;
			vxListZayav120161.IsVisible = true;
			vxListZayav120161.CSRSkipValidate = false;
			vxListZayav120161.CanBeEmpty = false;
			vxListZayav120161.Enabled = true;
			vxListZayav120161.Name = "vxListZayav120161" ;

			vxListZayav120161.CSRAutoIncrementField = "Num";
			vxListZayav120161.VxInfo = "";
			vxListZayav120161.VxForm = " Форма Р12016" ;
			vxListZayav120161.VxList = "Раздел IV" ;
			vxListZayav120161.CaptionPointStart = 0;
			// The link is made only after both objects are fully configured.
			vxListZayav120161M.MainValidator = vxListZayav120161;


			vxEditListDoc1M = new TableListValidator( control?.FindControl("vxEditListDoc1", true), this);
			vxEditListDoc1M.CSRControlName = "Документы";
			vxEditListDoc1M.CSRCaptionPoint = "";
			vxEditListDoc1M.CSRCaption = 
				"Сведения о документах,\r\nпредставленных при регистри" +
				"рации\r\n";
			vxEditListDoc1M.CSRRecordType = "";
			vxEditListDoc1M.CSRRecordFilterByParent = false;
			vxEditListDoc1M.CSRRecordFilterByParent2 = false;
			vxEditListDoc1M.CSRRecordFilterField = "";
			// The document list filters on VidPost through the second filter slot with the string
			// 1|2|3, and leaves its numeric filter values at 0 and its record type empty.
			vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
			vxEditListDoc1M.CSRRecordFilterValue = 0;
			vxEditListDoc1M.CSRRecordFilterValue1 = 0;
			vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1M.CSRRecordName = "GDok";
			vxEditListDoc1M.CSRScipGVxod = false;
			vxEditListDoc1M.IsVisible = true;
			vxEditListDoc1M.CSRSkipValidate = false;
			vxEditListDoc1M.CanBeEmpty = false;
			vxEditListDoc1M.Enabled = true;
			vxEditListDoc1M.Name = "vxEditListDoc1" ;

			vxEditListDoc1M.VxInfo = "";
			vxEditListDoc1M.VxForm = " Форма Р12016" ;
			vxEditListDoc1M.VxList = "Документы" ;
			vxEditListDoc1M.CaptionPointStart = 0;
			Controls.Add("vxEditListDoc1", vxEditListDoc1M);


			// Same settings as vxEditListDoc1M; it is linked as MainValidator and not added to
			// Controls.
			vxEditListDoc1 = new VxEditListDoc_( control?.FindControl("vxEditListDoc1", true), this);
			vxEditListDoc1.CSRControlName = "Документы";
			vxEditListDoc1.CSRCaptionPoint = "";
			vxEditListDoc1.CSRCaption = 
				"Сведения о документах,\r\nпредставленных при регистри" +
				"рации\r\n";
			vxEditListDoc1.CSRRecordType = "";
			vxEditListDoc1.CSRRecordFilterByParent = false;
			vxEditListDoc1.CSRRecordFilterByParent2 = false;
			vxEditListDoc1.CSRRecordFilterField = "";
			vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
			vxEditListDoc1.CSRRecordFilterValue = 0;
			vxEditListDoc1.CSRRecordFilterValue1 = 0;
			vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1.CSRRecordName = "GDok";
			vxEditListDoc1.CSRScipGVxod = false;
			vxEditListDoc1.IsVisible = true;
			vxEditListDoc1.CSRSkipValidate = false;
			vxEditListDoc1.CanBeEmpty = false;
			vxEditListDoc1.Enabled = true;
			vxEditListDoc1.Name = "vxEditListDoc1" ;

			vxEditListDoc1.VxInfo = "";
			vxEditListDoc1.VxForm = " Форма Р12016" ;
			vxEditListDoc1.VxList = "Документы" ;
			vxEditListDoc1.CaptionPointStart = 0;
			vxEditListDoc1M.MainValidator = vxEditListDoc1;


			vxComment1 = new VxComment_( control?.FindControl("vxComment1", true), this);
			vxComment1.CSRControlName = "";
			vxComment1.CSRCaptionPoint = "";
			vxComment1.CSRCaption = "";
			vxComment1.CSRRecordType = "CSRObjectGVxod";
			vxComment1.CSRRecordFilterByParent = false;
			vxComment1.CSRRecordFilterByParent2 = false;
			vxComment1.CSRRecordFilterField = "";
			vxComment1.CSRRecordFilterField2 = "";
			vxComment1.CSRRecordFilterValue = 0;
			vxComment1.CSRRecordFilterValue1 = 0;
			vxComment1.CSRRecordFilterValue2 = "";
			vxComment1.CSRRecordName = "";
			vxComment1.CSRScipGVxod = false;
			vxComment1.IsVisible = true;
			vxComment1.CSRSkipValidate = false;
			vxComment1.CanBeEmpty = true;
			vxComment1.Enabled = true;
			vxComment1.Name = "vxComment1" ;
			vxComment1.Colapsable = false;
			vxComment1.Colapsed = false;
			vxComment1.CSRCaptionPointSkip = false;
			vxComment1.CSRCaptionPointStart = 0;
			vxComment1.CSRCaptionInvisible = false;
			Controls.Add("vxComment1", vxComment1);

			// The form's own settings are applied after all children exist; CanBeEmpty false marks
			// the whole form as required.
			CSRControlName = "Форма Р12016";
			CSRCaptionPoint = "";
			CSRCaption = "";
			CSRRecordType = "CSRObjectGVxod";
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
			Name = "R12016";
			CsrCaptionAutoSet = false;
		}


		/// <summary>
		/// Runs the base check first and returns false without touching the applicant list if the
		/// base rejects the record.
		/// </summary>
		protected override bool BeforeSetGVxod( CSRObjectGVxod gVxod)
		{
			if (!base.BeforeSetGVxod(gVxod))
				return false;
			// ShowNotary is false only when PrzPPDGR compares equal to true; any other value,
			// including a null one if the field allows it, shows the notary part.
			if (gVxod.PrzPPDGR == true) 
			{
				vxListZayav120161.ShowNotary = false;
			}
			else
			{
				vxListZayav120161.ShowNotary = true;
			}
			return true;
		}
		/// <summary>
		/// Also assigned to vxEditRazd2, so a change to either count rebuilds both sets of
		/// subforms.
		/// </summary>
		private void vxEditRazd1_ValueChanged(object sender)
		{
			UpdateRazd();
		}

		/// <summary>
		/// Turns a number into a two-digit string by adding 100 and dropping the first digit.
		/// </summary>
		string dig2( long i)
		{
			// Example: 3 gives "103", and Substring(1,2) gives "03"; 12 gives "112" and then "12".
			// Two digits come out only for values 0 through 99.
			return (i+100).ToString().Substring(1,2);
		}
		private void UpdateRazd()
		{
			int i;
			// Counts existing subforms by key substring; the fixed children use keys without
			// "#R12" or "#R16", so only dynamic subforms are counted. The keys are assumed to run
			// without gaps from 01.
			int cnt1 = Controls.Count(r => r.Key.IndexOf("#R12") >= 0);
			int cnt2 = Controls.Count(r => r.Key.IndexOf("#R16") >= 0);
			// Removes surplus subforms from the top down to the count. Example: cnt1 = 3 and
			// CountRazd1 = 1 remove #R12_02 and #R12_03.
			for (int from = GVxod.CountRazd1.Value + 1; from <= cnt1; from++)
				Controls.Remove("#R12_" + dig2(from));
			for (int from = GVxod.CountRazd2.Value + 1; from <= cnt2; from++)
				Controls.Remove("#R16_" + dig2(from));
			// Adds missing subforms after the existing ones. Example: cnt1 = 1 and CountRazd1 = 3
			// add #R12_02 and #R12_03. cnt1 is not recounted after removal, but the remove loop
			// and the add loop never both run for the same count.
			for (i = cnt1 + 1; i <= GVxod.CountRazd1.Value; i++)
			{
				// The subform has no UI control (null) and this form as parent; its record type
				// doubles as its Controls key, so dig2 fixes the key format.
				R12001_ frm12001 = new R12001_(null, this);
				frm12001.CSRRecordType = "#R12_" + dig2(i);
				frm12001.CSRControlName = "Разд.I Ч." + i;
				Controls.Add(frm12001.CSRRecordType, frm12001);
				// Each new subform is bound to the same GVxod record and InputService as this form
				// right after it is added.
				frm12001.SetGVxod(GVxod, InputService, null);
			}

			for (i = cnt2 + 1; i <= GVxod.CountRazd2.Value; i++)
			{
				// Section II subforms follow the same pattern with the #R16_ prefix.
				R12016_16_ frm12016_16_ = new R12016_16_(null, this);
				frm12016_16_.CSRRecordType = "#R16_" + dig2(i);
				frm12016_16_.CSRControlName = "Разд.II Ч." + i;
				Controls.Add(frm12016_16_.CSRRecordType, frm12016_16_);
				frm12016_16_.SetGVxod(GVxod, InputService, null);
			}
			// Refreshes the form once after all additions and removals.
			UpdateControl();
		}

		/// <summary>
		/// Handlers for the counts are attached before the base call and validators after it. If
		/// the base fails, the validators stay unwired and the subforms are not built.
		/// </summary>
		public override bool AfterSetGVxod()
		{
			vxEditRazd1.ValueChanged = vxEditRazd1_ValueChanged;
			vxEditRazd2.ValueChanged = vxEditRazd1_ValueChanged;


			if (base.AfterSetGVxod() == false) return false;

			vxListObjection1.ValidateCSR = vxListObjection1_ValidateCSR;
			vxEditRazd1.ValidateCSR = vxEditRazd1_ValidateCSR;
			vxEditRazd2.ValidateCSR = vxEditRazd2_ValidateCSR;
			// Builds the subforms that match the counts already stored in the record.
			UpdateRazd();
			return true;
		}
		/// <summary>
		/// The base result is returned unchanged, but the selector handler is wired and run even
		/// when the base returns false.
		/// </summary>
		public override bool SetChildGVxod()
		{
			bool res = base.SetChildGVxod();
			vxEditCase2.ValueChanged = vxEditCase2_ValueChanged;
			// Called once with a null sender to apply the rules for the code already selected; the
			// handler ignores sender.
			vxEditCase2_ValueChanged(null);
			return res;
		}


		/// <summary>
		/// Sets the enabled state and values of the two counts from the selected
		/// reorganization-form code, and only when PrzPPDGR is not false.
		/// </summary>
		private void vxEditCase2_ValueChanged(object sender)
		{
			if (GVxod.PrzPPDGR == false) return;
			// The code groups match those in the count validators: the first case list covers both
			// the transformation and the merger groups, and it is followed by division, spin-off
			// and joining.
			switch (vxEditCase2.Field.AsInt)
			{
				case 113011:	// вх + дело
				case 143011:	// вх + заявление БК
				case 143015:	// заявление БК + дело
				case 113015:	// - новое дело - ЮЛ
				case 113021:	// вх + дело - РНФ
				case 113025:	// - новое дело - РНФ
				case 143021:	// заявление БК + дело
				case 143025:	// новое дело - ЮЛ
					vxEditRazd1.Enabled = true;
					vxEditRazd1.Text = "1";
					vxEditRazd1.UpdateControl();
					vxEditRazd2.Enabled = false;
					vxEditRazd2.Text = "0";
					vxEditRazd2.UpdateControl();
					break;
				case 113031:	// вх + дело
				case 113035:	// новое дело
				case 143031:	// вх + заявление БК
				case 143035:	// заявление к существующему делу
					vxEditRazd1.Enabled = true;
					// Division: a value below 2 is raised to 2, and a larger value entered by the
					// user is kept.
					if (vxEditRazd1.Field.AsInt < 2) vxEditRazd1.Text = "2";
					vxEditRazd1.UpdateControl();
					vxEditRazd2.Enabled = false;
					vxEditRazd2.Text = "0";
					vxEditRazd2.UpdateControl();
					break;

				case 113041:	// вх + дело
				case 113045:	// - новое дело - преобраз.
				case 122021:	// вх + дело
				case 122025:	// - новое дело
					vxEditRazd1.Enabled = true;
					// Spin-off: a value below 1 is raised to 1.
					if (vxEditRazd1.Field.AsInt < 1) vxEditRazd1.Text = "1";
					vxEditRazd1.UpdateControl();
					vxEditRazd2.Enabled = false;
					vxEditRazd2.Text = "0";
					vxEditRazd2.UpdateControl();
					break;
				case 143041:	// вх + дело
				case 143045:	// - новое дело
				case 122031:	// вх + дело
				case 122035:	// - новое дело
				case 100048:	// соединяемое юл без дела 
				{
					// Joining: one Section II part and no Section I, so Razd1 is locked at 0.
					vxEditRazd2.Enabled = true;
					vxEditRazd2.Text = "1";
					vxEditRazd2.UpdateControl();
					vxEditRazd1.Enabled = false;
					vxEditRazd1.Text = "0";
					vxEditRazd1.UpdateControl();
					break;
				}
				// These codes and any unlisted code enable both counts and leave their values
				// untouched.
				case 113121:	// - вх + дело
				case 113125:	// - новое дело
				{
					vxEditRazd2.Enabled = true;
					vxEditRazd1.Enabled = true;
					break;
				}
				default:
					vxEditRazd2.Enabled = true;
					vxEditRazd1.Enabled = true;
					break;
			}

		}

		/// <summary>
		/// Active only when PrzPPDGR is true; it checks that Section III is filled if, and only if,
		/// some entity has an access-restriction record. stopValidate is never set to true.
		/// </summary>
		private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			if (GVxod.PrzPPDGR == true)
			{
				int cnt = 0;
				foreach (var ul in GVxod.UL)
				{
					// Counts ClosedSved entries with IdStatus 1 across every UL entry of the
					// record.
					cnt += ul.ClosedSved.Where(r => r.IdStatus.Value == 1).Count();
				}
				// Filled list but no such entry gives the warning "may be filled only if the
				// access-restriction flag is set somewhere".
				if (vxListObjection1.IsEmpty() == false)
				{
					if (cnt == 0)
					{
						mes = "Может заполняться только в случае, если хотя бы " +
								"где-то на форме проставлен признак Ограничение " +
								"доступа к сведениям";
						result = ValidateRes.Warning;
					}
				}
				else if (cnt > 0)
				{
					// Empty list while at least one entry exists gives the warning "must be
					// filled".
					mes = "Лист должен быть заполнен, т.к. где-то на форме " +
							"проставлен признак Ограничение доступа к сведениям";
					result = ValidateRes.Warning;
				}
			}
			return result;
		}
		/// <summary>
		/// Checks CountRazd1 against the selected code, whatever PrzPPDGR holds; a code in none of
		/// the groups passes. Failures are warnings, not errors.
		/// </summary>
		private ValidateRes vxEditRazd1_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			switch (vxEditCase2.Field.AsInt)
			{
				case 113011:	// вх + дело
				case 113015:	// - новое дело - ЮЛ
				case 143011: 	// вх + заявление БК
				case 143015:	// заявление БК + дело
					// Transformation needs the text to be exactly "1"; example: "2" warns.
					if (vxEditRazd1.Text != "1")
					{
						mes = "Реорганизация в форме преобразования: \u00ADсоздается одно новое " +
								"ЮЛ и при этом заполняется только одна часть раздела 1";
						result = ValidateRes.Warning;
					}
					break;

				case 113021:	// вх + дело - РНФ
				case 113025:	// - новое дело - РНФ
				case 143021:	// заявление БК + дело
				case 143025:	// новое дело - ЮЛ
					if (vxEditRazd1.Text != "1")
					{
						mes = "Реорганизация в форме слияния: \u00ADсоздается одно новое " +
								"ЮЛ и при этом заполняется только одна часть раздела 1";
						result = ValidateRes.Warning;
					}
					break;

				case 113031:	// вх + дело
				case 113035:	// - новое дело
				case 143031:	// вх + заявление БК
				case 143035:	// заявление к существующему делу
					// Division compares the numeric value, so 1 warns and 3 passes.
					if (vxEditRazd1.Field.AsInt < 2)
					{
						mes = "Реорганизация в форме разделения: создается не менее " +
								"двух новых ЮЛ и при этом на каждое создаваемое " +
								"ЮЛ заполняется отдельная часть раздела 1";
						result = ValidateRes.Warning;
					}
					break;

				case 113041:	// вх + дело
				case 113045:	// - новое дело
				case 122021:	// вх + дело
				case 122025:	// - новое дело
					if (vxEditRazd1.Field.AsInt < 1)
					{
						mes = "Реорганизация в форме выделения: создается не менее " +
								"одного нового ЮЛ и при этом на каждое создаваемое " +
								"ЮЛ заполняется отдельная часть раздела 1 заявления";
						result = ValidateRes.Warning;
					}
					break;

				case 143041:	// вх + дело
				case 143045:	// - новое дело
				case 122031:	// вх + дело
				case 122035:	// - новое дело
				case 100048:	// соединяемое юл без дела 
					// Joining accepts only "0" or blank, text trimmed first.
					if (vxEditRazd1.Text != "0" && vxEditRazd1.Text.Trim() != "")
					{
						mes = "Реорганизация в форме присоединения: раздел 1 заявления " +
								"не заполняется";
						result = ValidateRes.Warning;
					}
					break;

			}
			return result;
		}
		/// <summary>
		/// Mirrors the Razd1 check for CountRazd2: every non-joining group requires it blank or
		/// "0", and joining requires exactly one part.
		/// </summary>
		private ValidateRes vxEditRazd2_ValidateCSR(out string mes, out bool stopValidate)
		{
			stopValidate = false;
			mes = "";
			ValidateRes result = ValidateRes.Ok;
			switch (vxEditCase2.Field.AsInt)
			{
				case 113011:	// вх + дело
				case 113015:	// - новое дело - ЮЛ
				case 143011:	// вх + заявление БК
				case 143015:	// заявление БК + дело
					// Spaces alone count as blank after Trim and pass.
					if (vxEditRazd2.Text != "0" && vxEditRazd2.Text.Trim() != "")
					{
						mes = "Реорганизация в форме преобразования: " +
								"раздел 2 заявления не заполняется";
						result = ValidateRes.Warning;
					}
					break;

				case 113021:	// вх + дело - РНФ
				case 113025:	// - новое дело - РНФ
				case 143021:	// заявление БК + дело
				case 143025:	// новое дело - ЮЛ
					if (vxEditRazd2.Text != "0" && vxEditRazd2.Text.Trim() != "")
					{
						mes = "Реорганизация в форме слияния: " +
								"раздел 2 заявления не заполняется";
						result = ValidateRes.Warning;
					}
					break;

				case 113031:	// вх + дело
				case 113035:	// - новое дело
				case 143031:	// вх + заявление БК
				case 143035:	// заявление к существующему делу
					if (vxEditRazd2.Text != "0" && vxEditRazd2.Text.Trim() != "")
					{
						mes = "Реорганизация в форме разделения: " +
								"раздел 2 заявления не заполняется";
						result = ValidateRes.Warning;
					}
					break;

				case 113041:	// вх + дело
				case 113045:	// - новое дело
				case 122021:	// вх + дело
				case 122025:	// - новое дело
					if (vxEditRazd2.Text != "0" && vxEditRazd2.Text.Trim() != "")
					{
						mes = "Реорганизация в форме выделения: " +
								"раздел 2 заявления не заполняется";
						result = ValidateRes.Warning;
					}
					break;

				case 143041:	// вх + дело
				case 143045:	// - новое дело
				case 122031:	// вх + дело
				case 122035:	// - новое дело
				case 100048:	// соединяемое юл без дела 
					// Joining warns on any text other than "1", so both "0" and "2" warn.
					if (vxEditRazd2.Text != "1")
					{
						mes = "Реорганизация в форме присоединения: \u00ADсоздается одна часть " +
								"раздела 2.";
						result = ValidateRes.Warning;
					}
					break;
			}
			// Returns Ok for codes outside every group.
			return result;
		}
	}
}
