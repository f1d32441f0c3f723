/*
 * Builds the validator tree for the form whose title-page caption reads as a repeat issue of an
 * ИП/КФХ registration certificate. The constructor creates blocks for the reason, the person's
 * full name and the OGRNIP, binds each to the control of the same name under the main list
 * control, and registers it in vxEditMainList. A document-list pair follows: a TableListValidator
 * registered in the form's Controls, with a VxEditListDoc_ attached as its MainValidator. No
 * method is overridden here, so behaviour after construction comes from VxEditForm_ and the
 * properties set in the constructor.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
    /// SvidRepeat - 
    /// </summary>
	public class SvidRepeat_ : VxEditForm_
	{
		#region Внутренние validator классы

		/// <summary>
		/// Reason block, bound through CSRRecordFieldName to IdSostSvid of the Svid record.
		/// </summary>
		public VxEditCase_ vxEditCase1;
		public VxEditFIO_ vxEditFIO1;
		/// <summary>
		/// OGRNIP input with a fifteen-position mask, bound to the OGRNIP field.
		/// </summary>
		public VxEditStringMask_ vxEditStringMask3;
		/// <summary>
		/// Table validator that the form registers under the key "vxEditListDoc1". The inner
		/// vxEditListDoc1 is reachable only through its MainValidator property.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;
		#endregion

		#region Конструктор
		    /// <summary>
		    /// The base constructor runs first, and vxEditMainList is used without being assigned
		    /// in this class. When control is null, every control?.FindControl chain short-circuits
		    /// to null, so each child is built with a null control.
		    /// </summary>
		    public SvidRepeat_(IValidator control, Validator parent) : 
				base(control, parent)
        {
			// Страница 'Титульный лист'
            #region Страница 'Титульный лист' (vxEditMainList)
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Повторная выдача свидетельства о регистрации ИП/КФХ ";
            vxEditMainList.CSRRecordType = (""); 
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
            vxEditMainList.VxInfo = (@"lVxInfo Вх № 2104 от 22.04.2003"); 
            vxEditMainList.VxForm = (""); 
            vxEditMainList.VxList = (""); 
            vxEditMainList.CaptionPointStart = 0;
            #endregion

			#region Страница '3'
            #region 3 Причина повторной выдачи (vxEditCase1)
            // The blocks are added to vxEditMainList in the order of caption points 3, 2, 1. Each
            // point string is set explicitly on its own block.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true), vxEditMainList);
            vxEditCase1.CSRControlName = @"3 Причина повторной выдачи";
            vxEditCase1.CSRCaptionPoint = (@"3"); 
            vxEditCase1.CSRCaption = @"Причина повторной выдачи"; 
            vxEditCase1.CSRRecordType = (""); 
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = (""); 
            vxEditCase1.CSRRecordFilterField2 = (""); 
            vxEditCase1.CSRRecordFilterValue = 0;
            vxEditCase1.CSRRecordFilterValue1 = 0;
            vxEditCase1.CSRRecordFilterValue2 = (""); 
            // Unlike the other blocks, this one names a record (Svid) together with a field, so
            // its value comes from that record rather than from the form's IP record directly.
            vxEditCase1.CSRRecordName = "Svid"; 
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
            vxEditCase1.CSRRecordFieldName = "IdSostSvid";
            vxEditCase1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditCase1", vxEditCase1);
            #endregion
			#endregion

			#region Страница '3'
            #region 2 Фамилия, Имя, Отчество физического лица (vxEditFIO1)
            // Same two-level lookup and vxEditMainList parent as the reason block; no record field
            // is set for this block here.
            vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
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
            vxEditMainList.Controls.Add("vxEditFIO1", vxEditFIO1);
            #endregion
			#endregion

			#region Страница '3'
            #region 1 ОГРНИП (vxEditStringMask3)
            // The block is parented to vxEditMainList and found inside the main list control,
            // matching where it is registered.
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
            vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
            // The field name is set without a CSRRecordName, unlike the reason block, which also
            // names Svid.
            vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
            vxEditStringMask3.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditStringMask3", vxEditStringMask3);
            #endregion
			#endregion

			#region Страница 'Документы'
            #region Документы (vxEditListDoc1M)
            // Looked up at the top level of control and parented to the form. It binds to GDok
            // rows of a CSRObjectGVxod, filtered on VidPost by the pipe-separated list "1|2|3|4".
            vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1M.CSRControlName = @"Документы";
            vxEditListDoc1M.CSRCaptionPoint = (""); 
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n"; 
            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = (""); 
            vxEditListDoc1M.CSRRecordFilterField2 = "VidPost"; 
            vxEditListDoc1M.CSRRecordFilterValue = 0;
            vxEditListDoc1M.CSRRecordFilterValue1 = 0;
            vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4"; 
            vxEditListDoc1M.CSRRecordName = "GDok"; 
            vxEditListDoc1M.CSRScipGVxod = false;
            vxEditListDoc1M.IsVisible = true;
            vxEditListDoc1M.CSRSkipValidate = false;
            vxEditListDoc1M.CanBeEmpty = false;
            vxEditListDoc1M.Enabled = true;
            // The table validator carries the inner validator's Name, "vxEditListDoc1", which is
            // also its key in Controls.
            vxEditListDoc1M.Name = "vxEditListDoc1";
            vxEditListDoc1M.VxInfo = ("");
            // VxForm is empty here, whereas R26002_ sets its form tag on the main list and on both
            // list validators.
            vxEditListDoc1M.VxForm = (@"");
            vxEditListDoc1M.VxList = (@"Документы");
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            #endregion

            #region Документы (vxEditListDoc1)
            // Same control and identical record, filter and caption settings as the table
            // validator, so a change to one must be mirrored in the other. No
            // CSRAutoIncrementField is set on either validator in this form.
            vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1.CSRControlName = @"Документы";
            vxEditListDoc1.CSRCaptionPoint = (""); 
            vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n"; 
            vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1.CSRRecordFilterByParent = false;
            vxEditListDoc1.CSRRecordFilterByParent2 = false;
            vxEditListDoc1.CSRRecordFilterField = (""); 
            vxEditListDoc1.CSRRecordFilterField2 = "VidPost"; 
            vxEditListDoc1.CSRRecordFilterValue = 0;
            vxEditListDoc1.CSRRecordFilterValue1 = 0;
            vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4"; 
            vxEditListDoc1.CSRRecordName = "GDok"; 
            vxEditListDoc1.CSRScipGVxod = false;
            vxEditListDoc1.IsVisible = true;
            vxEditListDoc1.CSRSkipValidate = false;
            vxEditListDoc1.CanBeEmpty = false;
            vxEditListDoc1.Enabled = true;
            vxEditListDoc1.Name = "vxEditListDoc1";
            vxEditListDoc1.VxInfo = (""); 
            vxEditListDoc1.VxForm = (@""); 
            vxEditListDoc1.VxList = "Документы"; 
            vxEditListDoc1.CaptionPointStart = 0;
            // Attaches the inner validator to the table; this is the only reference to it outside
            // its own field.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            #endregion
			#endregion

			#region Реквизиты формы
            // The form has an empty control name and caption, but binds to the "IP" record of a
            // CSRObjectGVxod like R26002_.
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
            this.CSRRecordName = "IP";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            // The form's Name, "OGRNIPOff", differs from the class name.
            this.Name = "OGRNIPOff";
            #endregion 
			// Set last, after all children are registered; R26002_ sets this property to false
			// instead.
			CsrCaptionAutoSet = true;		
		}
		#endregion
	}
}
