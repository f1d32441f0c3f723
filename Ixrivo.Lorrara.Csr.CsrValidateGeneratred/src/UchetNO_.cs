/*
 * Builds the validator tree for the UchetNO form. The constructor first configures the title page
 * supplied by the base class and hangs block 3 under it. It then places six field validators
 * inside block 3, adds the full-name block and the ОГРНИП field directly to the page, and sets the
 * form's own properties. Each validator receives its parent when constructed and is then
 * registered in that parent's Controls under a key equal to its Name, giving the nesting page,
 * block 3, fields. Every host control is found by name through control?.FindControl, so a null
 * control passes null to every constructor instead of throwing.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
    /// UchetNO - 
    /// </summary>
	public class UchetNO_ : VxEditForm_
	{
		#region Внутренние validator классы

		/// <summary>
		/// Form for tax-office registration details: ОГРНИП, full name and block 3 with ИНН,
		/// office, dates and reasons of registration and deregistration.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;
		/// <summary>
		/// Holds the 3.6 deregistration reason bound to KodPrichSn; the fields are declared in the
		/// same reverse order the constructor creates them, 3.6 first down to 3.1, then 2 and 1.
		/// </summary>
		public VxEditStringSprKode_ vxEditStringSprKode2;
		public VxEditDate_ vxEditDate2;
		public VxEditStringSprKode_ vxEditStringSprKode1;
		public VxEditDate_ vxEditDate1;
		/// <summary>
		/// Same dictionary-code validator type as the two reason fields; it writes IdSOUN.
		/// </summary>
		public VxEditStringSprKode_ vxEditTorm;
		public VxEditINN_ vxEditINN1;
		/// <summary>
		/// Full-name block; unlike the six block 3 fields it hangs directly on the title page.
		/// </summary>
		public VxEditFIO_ vxEditFIO1;
		/// <summary>
		/// ОГРНИП field, also on the title page, bound to OGRNIP with a 15-position mask.
		/// </summary>
		public VxEditStringMask_ vxEditStringMask3;
		#endregion

		#region Конструктор
		    /// <summary>
		    /// vxEditMainList is never created in this class; it comes from the base, so
		    /// base(control, parent) must have run before the page properties below are set. After
		    /// that, order matters where a child needs its parent: vxEditRecord1 must exist before
		    /// any block 3 field, because each field receives it as parent and is added through its
		    /// Controls.Add. Moving a field above it would pass null and throw at that call.
		    /// </summary>
		    public UchetNO_(IValidator control, Validator parent) : 
				base(control, parent)
        {
			// Страница 'Титульный лист'
            #region Страница 'Титульный лист' (vxEditMainList)
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление\r\nо государственной регистрации юридического лица при создании\r\n";
            // The title page binds to CSRObjectIP while the form binds to CSRObjectGVxod.
            vxEditMainList.CSRRecordType = ("CSRObjectIP"); 
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = (""); 
            vxEditMainList.CSRRecordFilterField2 = (""); 
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = (""); 
            vxEditMainList.CSRRecordName = (""); 
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = (""); 
            // VxForm and VxList stay empty for this page, while the Р26002 page fills VxForm.
            vxEditMainList.VxForm = (""); 
            vxEditMainList.VxList = (""); 
            vxEditMainList.CaptionPointStart = 0;
            #endregion

			#region Страница '3'
            #region 3 Сведения о постановке на учёт в налоговом органе (vxEditRecord1)
            // Block 3 groups its fields under the "UchetNO" record; its children are looked up
            // inside vxEditRecord1 and added to its Controls, not to the page.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList);
            // CSRControlName joins the caption point and the caption, "3" plus the block text, the
            // pattern every numbered validator in this form follows.
            vxEditRecord1.CSRControlName = @"3 Сведения о постановке на учёт в налоговом органе";
            vxEditRecord1.CSRCaptionPoint = (@"3"); 
            vxEditRecord1.CSRCaption = @"Сведения о постановке на учёт в налоговом органе"; 
            vxEditRecord1.CSRRecordType = (""); 
            vxEditRecord1.CSRRecordFilterByParent = false;
            vxEditRecord1.CSRRecordFilterByParent2 = false;
            vxEditRecord1.CSRRecordFilterField = (""); 
            vxEditRecord1.CSRRecordFilterField2 = (""); 
            vxEditRecord1.CSRRecordFilterValue = 0;
            vxEditRecord1.CSRRecordFilterValue1 = 0;
            vxEditRecord1.CSRRecordFilterValue2 = (""); 
            vxEditRecord1.CSRRecordName = (@"UchetNO"); 
            vxEditRecord1.CSRScipGVxod = false;
            vxEditRecord1.IsVisible = true;
            vxEditRecord1.CSRSkipValidate = false;
            vxEditRecord1.CanBeEmpty = false;
            vxEditRecord1.Enabled = true;
            vxEditRecord1.Name = "vxEditRecord1";
            vxEditRecord1.Colapsable = false;
            vxEditRecord1.Colapsed = false;
            // CSRCaptionPointSkip stays false, so the point "3" is not suppressed, unlike the
            // block in Р26002 that sets it true.
            vxEditRecord1.CSRCaptionPointSkip = false;
            vxEditRecord1.CSRCaptionPointStart = 0;
            vxEditRecord1.CSRCaptionInvisible = false;
            // Block 3 is registered on the page before its fields exist, so the page already holds
            // it when fields are added into it.
            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.6 Причина снятия (vxEditStringSprKode2)
            // Children are created in reverse order of their caption points, from 3.6 down to 3.1;
            // order of addition follows this sequence.
            vxEditStringSprKode2 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringSprKode2", true), vxEditRecord1);
            // The host control is found by searching control for vxEditRecord1 directly, not
            // through vxEditMainList as block 3 itself was. If that lookup returns null, the
            // chained FindControl throws NullReferenceException, because ?. covers only a null
            // control.
            vxEditStringSprKode2.CSRControlName = @"3.6 Причина снятия";
            vxEditStringSprKode2.CSRCaptionPoint = (@"3.6"); 
            vxEditStringSprKode2.CSRCaption = @"Причина снятия"; 
            vxEditStringSprKode2.CSRRecordType = (""); 
            vxEditStringSprKode2.CSRRecordFilterByParent = false;
            vxEditStringSprKode2.CSRRecordFilterByParent2 = false;
            vxEditStringSprKode2.CSRRecordFilterField = (""); 
            vxEditStringSprKode2.CSRRecordFilterField2 = (""); 
            vxEditStringSprKode2.CSRRecordFilterValue = 0;
            vxEditStringSprKode2.CSRRecordFilterValue1 = 0;
            vxEditStringSprKode2.CSRRecordFilterValue2 = (""); 
            vxEditStringSprKode2.CSRRecordName = (""); 
            vxEditStringSprKode2.CSRScipGVxod = false;
            vxEditStringSprKode2.IsVisible = true;
            vxEditStringSprKode2.CSRSkipValidate = false;
            // The deregistration reason may be empty, since a registration need not have been
            // ended.
            vxEditStringSprKode2.CanBeEmpty = true;
            vxEditStringSprKode2.Enabled = true;
            vxEditStringSprKode2.Name = "vxEditStringSprKode2";
            // The code is looked up in the dictionary by its Kod field.
            vxEditStringSprKode2.CSRDictKodeField = (@"Kod"); 
            // The dictionary is not loaded automatically for this field.
            vxEditStringSprKode2.CSRDictNoAutoLoad = true;
            // Field name inside the block 3 record; the siblings use DtSn, KodPrichPost, DtPost,
            // IdSOUN and INN, so each of the six writes a distinct field.
            vxEditStringSprKode2.CSRRecordFieldName = "KodPrichSn";
            vxEditStringSprKode2.CSRCaptionInvisible = false;
            // Adding to vxEditRecord1.Controls rather than the page is what makes 3.6 part of
            // block 3; each of the six block 3 fields repeats this call with its own key.
            vxEditRecord1.Controls.Add("vxEditStringSprKode2", vxEditStringSprKode2);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.5 Дата снятия (vxEditDate2)
            // Date validator for DtSn; unlike the reason fields it carries no dictionary settings,
            // only the record field name.
            vxEditDate2 = new VxEditDate_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditDate2", true), vxEditRecord1);
            vxEditDate2.CSRControlName = @"3.5 Дата снятия";
            vxEditDate2.CSRCaptionPoint = (@"3.5"); 
            vxEditDate2.CSRCaption = @"Дата снятия"; 
            vxEditDate2.CSRRecordType = (""); 
            vxEditDate2.CSRRecordFilterByParent = false;
            vxEditDate2.CSRRecordFilterByParent2 = false;
            vxEditDate2.CSRRecordFilterField = (""); 
            vxEditDate2.CSRRecordFilterField2 = (""); 
            vxEditDate2.CSRRecordFilterValue = 0;
            vxEditDate2.CSRRecordFilterValue1 = 0;
            vxEditDate2.CSRRecordFilterValue2 = (""); 
            vxEditDate2.CSRRecordName = (""); 
            vxEditDate2.CSRScipGVxod = false;
            vxEditDate2.IsVisible = true;
            vxEditDate2.CSRSkipValidate = false;
            // The deregistration date may be empty, paired with the reason above.
            vxEditDate2.CanBeEmpty = true;
            vxEditDate2.Enabled = true;
            vxEditDate2.Name = "vxEditDate2";
            vxEditDate2.CSRRecordFieldName = "DtSn";
            vxEditDate2.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditDate2", vxEditDate2);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.4 Причина постановки (vxEditStringSprKode1)
            // Same setup as 3.6, differing only in Name, captions and the field KodPrichPost.
            vxEditStringSprKode1 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringSprKode1", true), vxEditRecord1);
            vxEditStringSprKode1.CSRControlName = @"3.4 Причина постановки";
            vxEditStringSprKode1.CSRCaptionPoint = (@"3.4"); 
            vxEditStringSprKode1.CSRCaption = @"Причина постановки"; 
            vxEditStringSprKode1.CSRRecordType = (""); 
            vxEditStringSprKode1.CSRRecordFilterByParent = false;
            vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            vxEditStringSprKode1.CSRRecordFilterField = (""); 
            vxEditStringSprKode1.CSRRecordFilterField2 = (""); 
            vxEditStringSprKode1.CSRRecordFilterValue = 0;
            vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
            vxEditStringSprKode1.CSRRecordFilterValue2 = (""); 
            vxEditStringSprKode1.CSRRecordName = (""); 
            vxEditStringSprKode1.CSRScipGVxod = false;
            vxEditStringSprKode1.IsVisible = true;
            vxEditStringSprKode1.CSRSkipValidate = false;
            // The registration reason may be empty, while its date is required.
            vxEditStringSprKode1.CanBeEmpty = true;
            vxEditStringSprKode1.Enabled = true;
            vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            vxEditStringSprKode1.CSRDictKodeField = (@"Kod"); 
            // Same manual dictionary loading as 3.6, so both reason fields behave alike.
            vxEditStringSprKode1.CSRDictNoAutoLoad = true;
            vxEditStringSprKode1.CSRRecordFieldName = "KodPrichPost";
            vxEditStringSprKode1.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.3 Дата постановки (vxEditDate1)
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditDate1", true), vxEditRecord1);
            vxEditDate1.CSRControlName = @"3.3 Дата постановки";
            vxEditDate1.CSRCaptionPoint = (@"3.3"); 
            vxEditDate1.CSRCaption = @"Дата постановки"; 
            vxEditDate1.CSRRecordType = (""); 
            vxEditDate1.CSRRecordFilterByParent = false;
            vxEditDate1.CSRRecordFilterByParent2 = false;
            vxEditDate1.CSRRecordFilterField = (""); 
            vxEditDate1.CSRRecordFilterField2 = (""); 
            vxEditDate1.CSRRecordFilterValue = 0;
            vxEditDate1.CSRRecordFilterValue1 = 0;
            vxEditDate1.CSRRecordFilterValue2 = (""); 
            vxEditDate1.CSRRecordName = (""); 
            vxEditDate1.CSRScipGVxod = false;
            vxEditDate1.IsVisible = true;
            vxEditDate1.CSRSkipValidate = false;
            // The registration date is the only required field in block 3 besides the ИНН.
            vxEditDate1.CanBeEmpty = false;
            vxEditDate1.Enabled = true;
            vxEditDate1.Name = "vxEditDate1";
            // Example: a block 3 record with INN and DtPost filled and KodPrichSn, DtSn,
            // KodPrichPost and IdSOUN blank leaves no field with CanBeEmpty false empty.
            vxEditDate1.CSRRecordFieldName = "DtPost";
            vxEditDate1.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditDate1", vxEditDate1);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.2 ИФНС (vxEditTorm)
            // Uses the dictionary-code type with Kod as the code field and manual loading, the
            // same three settings as the two reason fields.
            vxEditTorm = new VxEditStringSprKode_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditTorm", true), vxEditRecord1);
            vxEditTorm.CSRControlName = @"3.2 ИФНС";
            vxEditTorm.CSRCaptionPoint = (@"3.2"); 
            vxEditTorm.CSRCaption = @"ИФНС"; 
            vxEditTorm.CSRRecordType = (""); 
            vxEditTorm.CSRRecordFilterByParent = false;
            vxEditTorm.CSRRecordFilterByParent2 = false;
            vxEditTorm.CSRRecordFilterField = (""); 
            vxEditTorm.CSRRecordFilterField2 = (""); 
            vxEditTorm.CSRRecordFilterValue = 0;
            vxEditTorm.CSRRecordFilterValue1 = 0;
            vxEditTorm.CSRRecordFilterValue2 = (""); 
            vxEditTorm.CSRRecordName = (""); 
            vxEditTorm.CSRScipGVxod = false;
            vxEditTorm.IsVisible = true;
            vxEditTorm.CSRSkipValidate = false;
            // The office code may be left empty and is stored in IdSOUN.
            vxEditTorm.CanBeEmpty = true;
            vxEditTorm.Enabled = true;
            vxEditTorm.Name = "vxEditTorm";
            vxEditTorm.CSRDictKodeField = (@"Kod"); 
            vxEditTorm.CSRDictNoAutoLoad = true;
            vxEditTorm.CSRRecordFieldName = "IdSOUN";
            vxEditTorm.CSRCaptionInvisible = false;
            vxEditRecord1.Controls.Add("vxEditTorm", vxEditTorm);
            #endregion
			#endregion

			#region Страница '3'
            #region 3.1 ИНН (vxEditINN1)
            vxEditINN1 = new VxEditINN_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditINN1", true), vxEditRecord1);
            vxEditINN1.CSRControlName = @"3.1 ИНН";
            vxEditINN1.CSRCaptionPoint = (@"3.1"); 
            vxEditINN1.CSRCaption = @"ИНН"; 
            // Like its siblings, the ИНН binds to the record of block 3.
            vxEditINN1.CSRRecordType = (""); 
            vxEditINN1.CSRRecordFilterByParent = false;
            vxEditINN1.CSRRecordFilterByParent2 = false;
            vxEditINN1.CSRRecordFilterField = (""); 
            vxEditINN1.CSRRecordFilterField2 = (""); 
            vxEditINN1.CSRRecordFilterValue = 0;
            vxEditINN1.CSRRecordFilterValue1 = 0;
            vxEditINN1.CSRRecordFilterValue2 = (""); 
            vxEditINN1.CSRRecordName = (""); 
            vxEditINN1.CSRScipGVxod = false;
            vxEditINN1.IsVisible = true;
            vxEditINN1.CSRSkipValidate = false;
            // The ИНН is required, and its mask below is twelve positions long.
            vxEditINN1.CanBeEmpty = false;
            vxEditINN1.Enabled = true;
            vxEditINN1.Name = "vxEditINN1";
            // The mask takes 12 characters, the length of a personal ИНН.
            vxEditINN1.Mask = "nnnnnnnnnnnn";
            // The block 3 record keeps the ИНН under INN.
            vxEditINN1.CSRRecordFieldName = "INN";
            vxEditINN1.CSRCaptionInvisible = false;
            // Last block 3 field; the remaining validators are created on the title page.
            vxEditRecord1.Controls.Add("vxEditINN1", vxEditINN1);
            #endregion
			#endregion

			#region Страница '2'
            #region 2 Фамилия, Имя, Отчество физического лица (vxEditFIO1)
            // The name block sits on the title page, outside block 3.
            vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
            // Its caption point is "2", between the ОГРНИП at "1" and block "3", even though it is
            // created after every block 3 field.
            vxEditFIO1.CSRControlName = @"2 Фамилия, Имя, Отчество физического лица";
            vxEditFIO1.CSRCaptionPoint = (@"2"); 
            vxEditFIO1.CSRCaption = @"Фамилия, Имя, Отчество физического лица"; 
            vxEditFIO1.CSRRecordType = (""); 
            vxEditFIO1.CSRRecordFilterByParent = false;
            vxEditFIO1.CSRRecordFilterByParent2 = false;
            vxEditFIO1.CSRRecordFilterField = (""); 
            vxEditFIO1.CSRRecordFilterField2 = (""); 
            vxEditFIO1.CSRRecordFilterValue = 0;
            vxEditFIO1.CSRRecordFilterValue1 = 0;
            vxEditFIO1.CSRRecordFilterValue2 = (""); 
            vxEditFIO1.CSRRecordName = (""); 
            vxEditFIO1.CSRScipGVxod = false;
            vxEditFIO1.IsVisible = true;
            vxEditFIO1.CSRSkipValidate = false;
            vxEditFIO1.CanBeEmpty = false;
            vxEditFIO1.Enabled = true;
            vxEditFIO1.Name = "vxEditFIO1";
            vxEditFIO1.Colapsable = false;
            vxEditFIO1.Colapsed = false;
            vxEditFIO1.CSRCaptionPointSkip = false;
            vxEditFIO1.CSRCaptionPointStart = 0;
            vxEditFIO1.CSRCaptionInvisible = false;
            // Added to the page's Controls, so it is a sibling of vxEditRecord1 rather than one of
            // its fields.
            vxEditMainList.Controls.Add("vxEditFIO1", vxEditFIO1);
            #endregion
			#endregion

			#region Страница '3'
            #region 1 ОГРНИП (vxEditStringMask3)
            // Looked up under vxEditMainList and registered on the page like the name block, so it
            // sits outside block 3 even though it is created last.
            vxEditStringMask3 = new VxEditStringMask_(control?.FindControl("vxEditMainList", true).FindControl("vxEditStringMask3", true), vxEditMainList);
            vxEditStringMask3.CSRControlName = @"1 ОГРНИП";
            vxEditStringMask3.CSRCaptionPoint = (@"1"); 
            vxEditStringMask3.CSRCaption = @"ОГРНИП"; 
            vxEditStringMask3.CSRRecordType = (""); 
            vxEditStringMask3.CSRRecordFilterByParent = false;
            vxEditStringMask3.CSRRecordFilterByParent2 = false;
            vxEditStringMask3.CSRRecordFilterField = (""); 
            vxEditStringMask3.CSRRecordFilterField2 = (""); 
            vxEditStringMask3.CSRRecordFilterValue = 0;
            vxEditStringMask3.CSRRecordFilterValue1 = 0;
            vxEditStringMask3.CSRRecordFilterValue2 = (""); 
            vxEditStringMask3.CSRRecordName = (""); 
            vxEditStringMask3.CSRScipGVxod = false;
            vxEditStringMask3.IsVisible = true;
            vxEditStringMask3.CSRSkipValidate = false;
            vxEditStringMask3.CanBeEmpty = false;
            vxEditStringMask3.Enabled = true;
            vxEditStringMask3.Name = "vxEditStringMask3";
            // 15 characters, matching the ОГРНИП mask of SvidRepeat.
            vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
            // Value goes to OGRNIP; like the name block it sets no record name of its own, while
            // the page above it has CSRRecordType CSRObjectIP.
            vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            vxEditStringMask3.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditStringMask3", vxEditStringMask3);
            #endregion
			#endregion

			#region Реквизиты формы
            // Form-level settings come last; CSRControlName stays empty here, unlike the page's
            // "Титульный лист".
            this.CSRControlName = "";
            this.CSRCaptionPoint = ""; 
            this.CSRCaption = ""; 
            this.CSRRecordType = "CSRObjectGVxod";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = (""); 
            this.CSRRecordFilterField2 = (""); 
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = (""); 
            // The form has no record name, so its fields bind through their own record settings.
            this.CSRRecordName = "";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            // The form's own Name; its children are registered under their own Name values, not
            // under this one.
            this.Name = "UchetNO";
            #endregion 
			// Automatic caption setting is off here, as in Р26002.
			CsrCaptionAutoSet = false;		
		}
		#endregion
	}
}
