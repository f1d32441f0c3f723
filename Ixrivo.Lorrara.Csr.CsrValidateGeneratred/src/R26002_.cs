/*
 * Builds and configures the validator tree for form R26002. The constructor creates one validator
 * per input block and binds it to the control of the same name found under the incoming control.
 * It sets the record binding, caption and visibility properties of each validator, then registers
 * it either in the inherited vxEditMainList or directly in the form's Controls. Documents use a
 * pair of validators: a TableListValidator registered in the form, with a VxEditListDoc_ attached
 * as its MainValidator. Before a GVxod object is applied, BeforeSetGVxod sets the applicant
 * block's display flags from gVxod.PrzPPDGR and lets the base processing continue, so the
 * constructor must have assigned the fields it touches.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
    /// Р26002 - форма "Заявление о государственной регистрации прекращения крестьянского (фермерского) хозяйства"
    /// </summary>
	public class R26002_ : VxEditForm_
	{
		#region Внутренние validator классы

		/// <summary>
		/// Applicant block, registered under vxEditMainList. BeforeSetGVxod reads and changes its
		/// Show* flags, so this field must be assigned before that override runs.
		/// </summary>
		public VxEditZayavitel_ vxEditZayavitel1;
		public VxEditOgrnipFIOInn_ vxEditOgrnipFIOInn1;
		/// <summary>
		/// Table validator for the document list. It is the object registered in the form's
		/// Controls under the key "vxEditListDoc1", while vxEditListDoc1 below is reached only
		/// through its MainValidator property.
		/// </summary>
		public TableListValidator vxEditListDoc1M;
		public VxEditListDoc_ vxEditListDoc1;
		public VxComment_ vxComment2;
		#endregion

		#region Конструктор
		    /// <summary>
		    /// The base constructor runs before this body, and vxEditMainList is used here without
		    /// being assigned in this class. Each child gets control?.FindControl(...). When
		    /// control is null, the null-conditional short-circuits the whole chain, so the child
		    /// is built with a null control instead of the call throwing.
		    /// </summary>
		    public R26002_(IValidator control, Validator parent) : 
				base(control, parent)
        {
			// Страница 'Титульный лист'
            #region Страница 'Титульный лист' (vxEditMainList)
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление о государственной\r\nрегистрации прекращения крестьянского (фермерского) хозяйства";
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
            vxEditMainList.VxInfo = (""); 
            // The same VxForm tag appears on the main list and on both document-list validators,
            // so a rename of the form has to touch all three.
            vxEditMainList.VxForm = (@"Форма Р26002"); 
            vxEditMainList.VxList = (""); 
            vxEditMainList.CaptionPointStart = 0;
            #endregion

			#region Страница 'Заявители'
            #region Сведения о заявителе (vxEditZayavitel1)
            // The lookup goes two levels deep, first the main list control and then this block
            // inside it. The parent passed is vxEditMainList rather than this, which matches the
            // Controls.Add on vxEditMainList at the end of this block.
            vxEditZayavitel1 = new VxEditZayavitel_(control?.FindControl("vxEditMainList", true).FindControl("vxEditZayavitel1", true), vxEditMainList);
            vxEditZayavitel1.CSRControlName = @"";
            vxEditZayavitel1.CSRCaptionPoint = (""); 
            vxEditZayavitel1.CSRCaption = ""; 
            vxEditZayavitel1.CSRRecordType = "CSRObjectGVxod";
            vxEditZayavitel1.CSRRecordFilterByParent = false;
            vxEditZayavitel1.CSRRecordFilterByParent2 = false;
            vxEditZayavitel1.CSRRecordFilterField = (""); 
            vxEditZayavitel1.CSRRecordFilterField2 = (""); 
            vxEditZayavitel1.CSRRecordFilterValue = 0;
            vxEditZayavitel1.CSRRecordFilterValue1 = 0;
            vxEditZayavitel1.CSRRecordFilterValue2 = (""); 
            vxEditZayavitel1.CSRRecordName = (""); 
            vxEditZayavitel1.CSRScipGVxod = false;
            vxEditZayavitel1.IsVisible = true;
            vxEditZayavitel1.CSRSkipValidate = false;
            // The applicant block may be left empty; every other validator configured in this
            // class sets CanBeEmpty to false.
            vxEditZayavitel1.CanBeEmpty = true;
            vxEditZayavitel1.Enabled = true;
            vxEditZayavitel1.Name = "vxEditZayavitel1";
            vxEditZayavitel1.ShowRec1 = false;
            vxEditZayavitel1.Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации крестьянского   (фермерского) хозяйства, "; 
            vxEditZayavitel1.Colapsable = false;
            vxEditZayavitel1.Colapsed = false;
            vxEditZayavitel1.CSRCaptionPointSkip = false;
            // Caption numbering for this block starts at 1, while the other blocks here set
            // CSRCaptionPointStart to 0.
            vxEditZayavitel1.CSRCaptionPointStart = 1;
            vxEditZayavitel1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditZayavitel1", vxEditZayavitel1);
            #endregion
			#endregion

			#region Страница 'Заявление 1'
            #region 1 Сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре\r\nиндивидуальных предпринимателей (vxEditOgrnipFIOInn1)
            // Same two-level lookup and parent as the applicant block, so this block also ends up
            // in vxEditMainList rather than in the form.
            vxEditOgrnipFIOInn1 = new VxEditOgrnipFIOInn_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOgrnipFIOInn1", true), vxEditMainList);
            vxEditOgrnipFIOInn1.CSRControlName = (@"1 Сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре
индивидуальных предпринимателей"); 
            vxEditOgrnipFIOInn1.CSRCaptionPoint = (@"1"); 
            vxEditOgrnipFIOInn1.CSRCaption = (@"Сведения о главе крестьянского (фермерского) хозяйства, содержащиеся в Едином государственном реестре
индивидуальных предпринимателей"); 
            vxEditOgrnipFIOInn1.CSRRecordType = (""); 
            vxEditOgrnipFIOInn1.CSRRecordFilterByParent = false;
            vxEditOgrnipFIOInn1.CSRRecordFilterByParent2 = false;
            vxEditOgrnipFIOInn1.CSRRecordFilterField = (""); 
            vxEditOgrnipFIOInn1.CSRRecordFilterField2 = (""); 
            vxEditOgrnipFIOInn1.CSRRecordFilterValue = 0;
            vxEditOgrnipFIOInn1.CSRRecordFilterValue1 = 0;
            vxEditOgrnipFIOInn1.CSRRecordFilterValue2 = (""); 
            vxEditOgrnipFIOInn1.CSRRecordName = (""); 
            vxEditOgrnipFIOInn1.CSRScipGVxod = false;
            vxEditOgrnipFIOInn1.IsVisible = true;
            vxEditOgrnipFIOInn1.CSRSkipValidate = false;
            vxEditOgrnipFIOInn1.CanBeEmpty = false;
            vxEditOgrnipFIOInn1.Enabled = true;
            vxEditOgrnipFIOInn1.Name = "vxEditOgrnipFIOInn1";
            vxEditOgrnipFIOInn1.ShowFH = true;
            vxEditOgrnipFIOInn1.Colapsable = false;
            vxEditOgrnipFIOInn1.Colapsed = false;
            // This is the only block in the form with CSRCaptionPointSkip true, even though it
            // carries caption point "1" and that number also appears at the start of its
            // CSRControlName.
            vxEditOgrnipFIOInn1.CSRCaptionPointSkip = true;
            vxEditOgrnipFIOInn1.CSRCaptionPointStart = 0;
            vxEditOgrnipFIOInn1.CSRCaptionInvisible = false;
            vxEditMainList.Controls.Add("vxEditOgrnipFIOInn1", vxEditOgrnipFIOInn1);
            #endregion
			#endregion

			#region Страница 'Документы'
            #region Документы (vxEditListDoc1M)
            // Looked up at the top level of control, not under the main list, and parented to the
            // form itself. The record settings bind it to GDok rows of a CSRObjectGVxod, filtered
            // on the VidPost field by the pipe-separated list "1|2|3|4".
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
            // The table validator takes the inner validator's Name, "vxEditListDoc1", not its own
            // field name. That is also the key it is registered under in Controls.
            vxEditListDoc1M.Name = "vxEditListDoc1";
            // Num is named as the auto-increment field of the GDok rows; SvidRepeat_ configures
            // the same list without this setting.
            vxEditListDoc1M.CSRAutoIncrementField = "Num"; 
            vxEditListDoc1M.VxInfo = ("");
            vxEditListDoc1M.VxForm = (@"Форма Р26002");
            vxEditListDoc1M.VxList = (@"Документы");
            vxEditListDoc1M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            #endregion

            #region Документы (vxEditListDoc1)
            // This validator is bound to the same control as the table and has identical record,
            // filter and caption settings. It is not added to any Controls collection, so changes
            // to one of the two must be mirrored in the other.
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
            vxEditListDoc1.CSRAutoIncrementField = "Num"; 
            vxEditListDoc1.VxInfo = (""); 
            vxEditListDoc1.VxForm = (@"Форма Р26002"); 
            vxEditListDoc1.VxList = "Документы"; 
            vxEditListDoc1.CaptionPointStart = 0;
            // Links the inner validator to the table. Without this assignment the table has no
            // MainValidator set anywhere in this class.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            #endregion
			#endregion

			#region Страница 'Комментарии к входящему'
            #region  (vxComment2)
            vxComment2 = new VxComment_(control?.FindControl("vxComment2", true), this);
            vxComment2.CSRControlName = @"";
            vxComment2.CSRCaptionPoint = (@"1"); 
            vxComment2.CSRCaption = "Комментарии к входящему"; 
            vxComment2.CSRRecordType = "CSRObjectGVxod";
            vxComment2.CSRRecordFilterByParent = false;
            vxComment2.CSRRecordFilterByParent2 = false;
            vxComment2.CSRRecordFilterField = (""); 
            vxComment2.CSRRecordFilterField2 = (""); 
            vxComment2.CSRRecordFilterValue = 0;
            vxComment2.CSRRecordFilterValue1 = 0;
            vxComment2.CSRRecordFilterValue2 = (""); 
            vxComment2.CSRRecordName = (""); 
            vxComment2.CSRScipGVxod = false;
            vxComment2.IsVisible = true;
            vxComment2.CSRSkipValidate = false;
            vxComment2.CanBeEmpty = false;
            vxComment2.Enabled = true;
            vxComment2.Name = "vxComment2";
            vxComment2.Colapsable = false;
            vxComment2.Colapsed = false;
            vxComment2.CSRCaptionPointSkip = false;
            vxComment2.CSRCaptionPointStart = 0;
            // The comment block hides its caption, unlike the other blocks here, which set
            // CSRCaptionInvisible to false.
            vxComment2.CSRCaptionInvisible = true;
            // Registered directly in the form, like the document table, not in vxEditMainList.
            Controls.Add("vxComment2", vxComment2);
            #endregion
			#endregion

			#region Реквизиты формы
            // The form-level properties are set after all children are registered. The form binds
            // to the "IP" record of a CSRObjectGVxod.
            this.CSRControlName = "Форма Р26002";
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
            this.Name = "R26002";
            #endregion 
			// Turns off automatic caption setting for this form; SvidRepeat_ sets the same
			// property to true.
			CsrCaptionAutoSet = false;		
		}
		#endregion

		#region Переопределненные методы

        /// <summary>
        /// Расширенный вариант SetGVxod. 
		/// Вызывается до стандартной обработки
		/// Позволяет при особых ситуациях - устанавливать
		/// признаки полей в формах а также непосредственно значения полей
		/// Устанавливаются следующие признаки: Видимость полей, возможноть ввода/редактирования,
		/// Видимость страниц, вкладок. Значения полей можно устанавливать в svKontrol
		/// и в fieldName. 
        /// </summary>
        /// <param name="gVxod">экземпляр объекта GVxod</param>
		/// <returns>флаг выполнения метода.Если true, продолжает выполнение базового метода; если false - останавливает</returns>
		protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
		{
  			// Only when PrzPPDGR is set are the notary and "where submitted" options hidden and
  			// the issue-type option shown; otherwise the notary option is shown again and the
  			// other flags stay as they are.
  			if (gVxod.PrzPPDGR)
  			{
  			    this.vxEditZayavitel1.ShowNotary = false;
  			    this.vxEditZayavitel1.ShowKudaPredst = false;
  			    this.vxEditZayavitel1.ShowVidIssue = true;
  			    this.vxEditZayavitel1.ShowRec1 = false;
			}
			else
			{
			    // Example trace: a call with PrzPPDGR true followed by one with false leaves
			    // ShowKudaPredst false and ShowVidIssue true, because this branch resets only
			    // ShowNotary.
			    this.vxEditZayavitel1.ShowNotary = true;
			}
			// This runs on both branches, so ShowFH is true after every call, the same value the
			// constructor sets.
			this.vxEditOgrnipFIOInn1.ShowFH = true;
			// The override always returns true, so the base processing continues after these flags
			// are set.
			return true;
		}
		#endregion
	}
}
