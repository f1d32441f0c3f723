/*
 * Builds and drives the validator tree for form Р24002 on top of VxEditForm_. The constructor
 * fills in the inherited main list, then creates each validator wrapper with two inputs: the
 * same-named UI control found under the given control (or null when no control is given), and its
 * parent validator. Each wrapper is registered in its parent's Controls under its Name.
 * AfterSetGVxod adjusts applicant-sheet options from GVxod.PrzPPDGR and retitles two OKVED sheet
 * sections. SetChildGVxod attaches two change handlers and runs each once, so that sheet A's case
 * field and the e-mail field match the values already loaded.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Form validator whose public fields expose every child wrapper, so the handlers below and
	/// outside code can reach nested validators directly rather than through the Controls lookups.
	/// </summary>
	public class R24002_ : VxEditForm_
	{
			/// <summary>
			/// Title-page point 3 record (record name Contact) holding the e-mail string and its
			/// status case; it may be left empty.
			/// </summary>
			public VxEditRecord_ vxEditRecord4;
		/// <summary>
		/// E-mail field bound to EMail. Its visibility and whether it may be empty are rewritten by
		/// vxEditRecord4_ValueChanged.
		/// </summary>
		public VxEditString_ vxEditString3;
		/// <summary>
		/// Status case bound to IdStatus; its integer value selects the e-mail branch in
		/// vxEditRecord4_ValueChanged.
		/// </summary>
		public VxEditCase_ vxEditCase2;
		/// <summary>
		/// Title-page point 2 record holding vxEditCase1.
		/// </summary>
		public VxEditRecord_ vxEditRecord1;
		/// <summary>
		/// Case bound to IdVidReg on the CSRObjectGVxod record. Its value decides whether sheet A's
		/// vxEditCase1 is locked.
		/// </summary>
		public VxEditCase_ vxEditCase1;
		/// <summary>
		/// Title-page point 1 record holding the masked OGRNIP field.
		/// </summary>
		public VxEditRecord_ vxEditRecord2;
		/// <summary>
		/// OGRNIP input; the mask allows exactly fifteen positions.
		/// </summary>
		public VxEditStringMask_ vxEditStringMask1;
		/// <summary>
		/// Sheet A wrapper. Its own vxEditCase1 is enabled or disabled by this form's
		/// vxEditCase1_ValueChanged.
		/// </summary>
		public VxList24002A_ vxList24002A1;
			/// <summary>
			/// Sheet B (OKVED codes). AfterSetGVxod reaches into its vxEditRecord3 and
			/// vxEditRecord4 to replace their captions.
			/// </summary>
			public VxEditListOKVED_ vxEditListOKVED1;
			/// <summary>
			/// Sheet В (applicants). ShowNotary and ShowKudaPredst are set in AfterSetGVxod.
			/// </summary>
			public VxEditListZayavitel_ vxEditListZayavitel1;
		    /// <summary>
		    /// Table validator registered in Controls under the key vxEditListDoc1; it is linked to
		    /// vxEditListDoc1 through MainValidator.
		    /// </summary>
		    public TableListValidator vxEditListDoc1M;
		    /// <summary>
		    /// Document list validator bound to the same UI control as vxEditListDoc1M but not
		    /// added to Controls; it is reachable only as vxEditListDoc1M.MainValidator.
		    /// </summary>
		    public VxEditListDoc_ vxEditListDoc1;
			/// <summary>
			/// Comment block for the incoming record; its caption is marked invisible.
			/// </summary>
			public VxComment_ vxComment3;
			
		/// <summary>
		/// Order matters inside the constructor: a parent wrapper must exist before a child is
		/// created with it as parent, so each record is built and registered before the fields
		/// placed in it.
		/// </summary>
		public R24002_(IValidator control, Validator parent) : base(control, parent)
		{
			// The main list is inherited and already exists here; only its properties are set, not
			// its instance.
			vxEditMainList.CSRControlName = "Титульный лист"; 
			vxEditMainList.CSRCaptionPoint = ""; 
			vxEditMainList.CSRCaption = "Заявление о внесении изменений\r\nв сведения о крестьянском (фермерском) хозяйстве, содержащиеся\r\nв Едином государственном реестре индивидуальных предпринимателей"; 
			vxEditMainList.CSRRecordType = ""; 
			vxEditMainList.CSRRecordFilterByParent = false; 
			vxEditMainList.CSRRecordFilterByParent2 = false; 
			vxEditMainList.CSRRecordFilterField = ""; 
			vxEditMainList.CSRRecordFilterField2 = ""; 
			vxEditMainList.CSRRecordFilterValue = 0L; 
			vxEditMainList.CSRRecordFilterValue1 = 0L; 
			vxEditMainList.CSRRecordFilterValue2 = ""; 
			vxEditMainList.CSRRecordName = ""; 
			vxEditMainList.CSRScipGVxod = false; 
			vxEditMainList.IsVisible = true; 
			vxEditMainList.CSRSkipValidate = false; 
			vxEditMainList.CanBeEmpty = false; 
			vxEditMainList.Enabled = true; 
			vxEditMainList.Name = "vxEditMainList"; 
			vxEditMainList.VxInfo = ""; 
			vxEditMainList.VxForm = "Форма Р24002"; 
			vxEditMainList.VxList = ""; 
			vxEditMainList.CaptionPointStart = 0; 
			// When control is null the whole ?. chain yields null and the wrapper is built
			// unbound. When control is not null, the second FindControl runs on the first result
			// without a check, so the main list control must exist under it.
			vxEditRecord4 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord4", true), vxEditMainList)
			{
				CSRControlName = "3 Адрес электронной почты крестьянского (фермерского) хозяйства", 
				CSRCaptionPoint = "3", 
				CSRCaption = "Адрес электронной почты крестьянского (фермерского) хозяйства", 
				CSRRecordType = "", 
				CSRRecordFilterByParent = false, 
				CSRRecordFilterByParent2 = false, 
				CSRRecordFilterField = "", 
				CSRRecordFilterField2 = "", 
				CSRRecordFilterValue = 0L, 
				CSRRecordFilterValue1 = 0L, 
				CSRRecordFilterValue2 = "", 
				CSRRecordName = "Contact", 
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
				CSRCaptionInvisible = false
			};
			// The Controls key repeats the wrapper's Name; the same pairing holds for every
			// registration below.
			vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4); 
			// The lookup starts from vxEditRecord4's control name, which is searched under control
			// directly, not through the main list.
			vxEditString3 = new VxEditString_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditString3", true), vxEditRecord4)
			{
				CSRControlName = " адрес электронной почты", 
				CSRCaptionPoint = "", 
				CSRCaption = "адрес электронной почты", 
				CSRRecordType = "", 
				CSRRecordFilterByParent = false, 
				CSRRecordFilterByParent2 = false, 
				CSRRecordFilterField = "", 
				CSRRecordFilterField2 = "", 
				CSRRecordFilterValue = 0L, 
				CSRRecordFilterValue1 = 0L, 
				CSRRecordFilterValue2 = "", 
				CSRRecordName = "Contact", 
				CSRScipGVxod = false, 
				IsVisible = true, 
				CSRSkipValidate = false, 
				CanBeEmpty = true, 
				Enabled = true, 
				Name = "vxEditString3", 
				CSRRecordFieldName = "EMail", 
				CSRCaptionInvisible = false
			};
			vxEditRecord4.Controls.Add("vxEditString3", vxEditString3); 
			// CanBeEmpty is false, so a status is expected whenever the record is validated. The
			// e-mail field itself starts out optional.
			vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditCase2", true), vxEditRecord4)
			{
				CSRControlName = " ", 
				CSRCaptionPoint = "", 
				CSRCaption = "", 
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
				Name = "vxEditCase2", 
				CSRRecordFieldName = "IdStatus", 
				CSRCaptionInvisible = false
			};
			vxEditRecord4.Controls.Add("vxEditCase2", vxEditCase2); 
			// Point 2 gets CSRCaptionPointSkip false, while points 1 and 3 set it to true.
			vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true), vxEditMainList)
			{
				CSRControlName = "2 Причина представления заявления", 
				CSRCaptionPoint = "2", 
				CSRCaption = "Причина представления заявления", 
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
				Name = "vxEditRecord1", 
				Colapsable = false, 
				Colapsed = false, 
				CSRCaptionPointSkip = false, 
				CSRCaptionPointStart = 0, 
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1); 
			// Unlike the other title-page fields, this case sets CSRRecordType to CSRObjectGVxod,
			// so it reads the IdVidReg field from that record type rather than the surrounding
			// one.
			vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1)
			{
				CSRControlName = " ", 
				CSRCaptionPoint = "", 
				CSRCaption = "", 
				CSRRecordType = "CSRObjectGVxod", 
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
				Name = "vxEditCase1", 
				CSRRecordFieldName = "IdVidReg", 
				CSRCaptionInvisible = false
			};
			vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1); 
			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), vxEditMainList)
			{
				CSRControlName = "1 Сведения о крестьянском (фермерском) хозяйстве, содержащиеся в Едином государственном реестре \r\nиндивидуальных предпринимателей", 
				CSRCaptionPoint = "1", 
				CSRCaption = "Сведения о крестьянском (фермерском) хозяйстве, содержащиеся в Едином государственном реестре \r\nиндивидуальных предпринимателей", 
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
				Name = "vxEditRecord2", 
				Colapsable = false, 
				Colapsed = false, 
				CSRCaptionPointSkip = true, 
				CSRCaptionPointStart = 0, 
				CSRCaptionInvisible = false
			};
			vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2); 
			// The title-page records are registered in the order 4, 1, 2, while their caption
			// points read 3, 2, 1.
			vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditStringMask1", true), vxEditRecord2)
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
				CanBeEmpty = false, 
				Enabled = true, 
				Name = "vxEditStringMask1", 
				Mask = "nnnnnnnnnnnnnnn", 
				CSRRecordFieldName = "OGRNIP", 
				CSRCaptionInvisible = false
			};
			vxEditRecord2.Controls.Add("vxEditStringMask1", vxEditStringMask1); 
			// Sheets are children of the form itself (parent this) and are looked up directly
			// under control, not under the main list.
			vxList24002A1 = new VxList24002A_(control?.FindControl("vxList24002A1", true), this)
			{
				CSRControlName = "Лист А", 
				CSRCaptionPoint = "", 
				CSRCaption = "Сведения о главе крестьянского (фермерского) хозяйства", 
				CSRRecordType = "CSRObjectIP", 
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
				Name = "vxList24002A1", 
				VxInfo = "", 
				VxForm = "Форма Р24002", 
				VxList = "Лист А", 
				CaptionPointStart = 0
			};
			Controls.Add("vxList24002A1", vxList24002A1); 
			// IsOKVED2 and CSRIsOKVEDIskl are both enabled; the exclusion section that
			// CSRIsOKVEDIskl refers to is the vxEditRecord3 retitled in AfterSetGVxod.
			vxEditListOKVED1 = new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this)
			{
				CSRControlName = "Лист Б", 
				CSRCaptionPoint = "", 
				CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деятельности", 
				CSRRecordType = "", 
				CSRRecordFilterByParent = false, 
				CSRRecordFilterByParent2 = false, 
				CSRRecordFilterField = "", 
				CSRRecordFilterField2 = "", 
				CSRRecordFilterValue = 0L, 
				CSRRecordFilterValue1 = 0L, 
				CSRRecordFilterValue2 = "", 
				CSRRecordName = "OKVED", 
				CSRScipGVxod = false, 
				IsVisible = true, 
				CSRSkipValidate = false, 
				CanBeEmpty = true, 
				Enabled = true, 
				Name = "vxEditListOKVED1", 
				IsOKVED2 = true, 
				CSRCapInv11 = false, 
				LabelsInv = true, 
				CSRCapPoint11 = "1", 
				CSRCap11First = "Основной вид деятельности", 
				CSRCap11Second = "Дополнительные виды деятельности", 
				CSRIsOKVEDIskl = true, 
				VxInfo = "", 
				VxForm = "Форма Р24002", 
				VxList = "Лист Б", 
				CaptionPointStart = 0
			};
			Controls.Add("vxEditListOKVED1", vxEditListOKVED1); 
			// Rec2Caption holds the document caption text passed to the applicant sheet.
			vxEditListZayavitel1 = new VxEditListZayavitel_(control?.FindControl("vxEditListZayavitel1", true), this)
			{
				CSRControlName = "Лист В", 
				CSRCaptionPoint = "", 
				CSRCaption = "", 
				CSRRecordType = "CSRObjectGVxod", 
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
				Name = "vxEditListZayavitel1", 
				Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации крестьянского  (фермерского) хозяйства, ", 
				VxInfo = "", 
				VxForm = "Форма Р24002", 
				VxList = "Лист В", 
				CaptionPointStart = 0
			};
			Controls.Add("vxEditListZayavitel1", vxEditListZayavitel1); 
		    // Filter settings are identical to those of vxEditListDoc1 below. The two must be kept
		    // in step, because both read the GDok records of the same control.
		    vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this)
		    {
		        CSRControlName = "Документы",
		        CSRCaptionPoint = "",
		        CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
		        CSRRecordType = "CSRObjectGVxod",
		        CSRRecordFilterByParent = false,
		        CSRRecordFilterByParent2 = false,
		        CSRRecordFilterField = "",
		        CSRRecordFilterField2 = "VidPost",
		        CSRRecordFilterValue = 0L,
		        CSRRecordFilterValue1 = 0L,
		        CSRRecordFilterValue2 = "1|2|3|4",
		        CSRRecordName = "GDok",
		        CSRScipGVxod = false,
		        IsVisible = true,
		        CSRSkipValidate = false,
		        CanBeEmpty = false,
		        Enabled = true,
		        Name = "vxEditListDoc1"
		    };
            // These settings are assigned after the initializer rather than inside it, with the
            // same values the list validator receives below.
            vxEditListDoc1M.CSRAutoIncrementField = "Num";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "Форма Р24002";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
		    // Only the table validator takes the vxEditListDoc1 key in Controls, so lookups by
		    // that name return vxEditListDoc1M.
		    Controls.Add("vxEditListDoc1", vxEditListDoc1M);
		    vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this)
		    {
		        CSRControlName = "Документы",
		        CSRCaptionPoint = "",
		        CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n",
		        CSRRecordType = "CSRObjectGVxod",
		        CSRRecordFilterByParent = false,
		        CSRRecordFilterByParent2 = false,
		        CSRRecordFilterField = "",
		        CSRRecordFilterField2 = "VidPost",
		        CSRRecordFilterValue = 0L,
		        CSRRecordFilterValue1 = 0L,
		        CSRRecordFilterValue2 = "1|2|3|4",
		        CSRRecordName = "GDok",
		        CSRScipGVxod = false,
		        IsVisible = true,
		        CSRSkipValidate = false,
		        CanBeEmpty = false,
		        Enabled = true,
		        Name = "vxEditListDoc1",
		        CSRAutoIncrementField = "Num",
		        VxInfo = "",
		        VxForm = "Форма Р24002",
		        VxList = "Документы",
		        CaptionPointStart = 0
		    };
		    // Links the list validator to the table validator; this is the only place
		    // vxEditListDoc1 is attached to the tree.
		    vxEditListDoc1M.MainValidator = vxEditListDoc1;
		    // CSRCaptionInvisible is true here, so the caption text does not show even though a
		    // caption point of 1 is given.
		    vxComment3 = new VxComment_(control?.FindControl("vxComment3", true), this)
		    {
		        CSRControlName = "",
		        CSRCaptionPoint = "1",
		        CSRCaption = "Комментарии к входящему",
		        CSRRecordType = "CSRObjectGVxod",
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
		        Name = "vxComment3",
		        Colapsable = false,
		        Colapsed = false,
		        CSRCaptionPointSkip = false,
		        CSRCaptionPointStart = 0,
		        CSRCaptionInvisible = true
		    };
		    Controls.Add("vxComment3", vxComment3);

		    // Form-level settings are applied after all children exist. The record name IP and the
		    // Name R24002 differ from the R24002_ class name and from the control name Форма
		    // Р24002.
		    this.CSRControlName = "Форма Р24002";
		    this.CSRCaptionPoint = "";
		    this.CSRCaption = "";
		    this.CSRRecordType = "CSRObjectGVxod";
		    this.CSRRecordFilterByParent = false;
		    this.CSRRecordFilterByParent2 = false;
		    this.CSRRecordFilterField = "";
		    this.CSRRecordFilterField2 = "";
		    this.CSRRecordFilterValue = 0L;
		    this.CSRRecordFilterValue1 = 0L;
		    this.CSRRecordFilterValue2 = "";
		    this.CSRRecordName = "IP";
		    this.CSRScipGVxod = false;
		    this.IsVisible = true;
		    this.CSRSkipValidate = false;
		    this.CanBeEmpty = false;
		    this.Enabled = true;
		    this.Name = "R24002";
		    CsrCaptionAutoSet = false;
		}

	    /// <summary>
	    /// Runs only after the base has accepted the incoming record; a false result from the base
	    /// is passed on without touching any child.
	    /// </summary>
	    public override bool AfterSetGVxod()
	    {
	        if (!base.AfterSetGVxod()) return false;
	        // With PrzPPDGR set, both applicant options are hidden. Otherwise only ShowNotary is
	        // turned back on, and ShowKudaPredst keeps whatever value it already had.
	        if (GVxod.PrzPPDGR)
	        {
	            vxEditListZayavitel1.ShowNotary = false;
	            vxEditListZayavitel1.ShowKudaPredst = false;
	        }
	        else
	        {
	            vxEditListZayavitel1.ShowNotary = true;
	        }
	        // Each caption is written to the wrapper and, when the wrapper is bound, also to its
	        // UI control, so the display matches even after construction has run.
	        vxEditListOKVED1.vxEditRecord4.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр индивидуальных предпринимателей";
	        // Control is null when the form was built without a control, so the UI write is
	        // skipped.
	        if (vxEditListOKVED1.vxEditRecord4.Control != null)
	            vxEditListOKVED1.vxEditRecord4.Control.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр индивидуальных предпринимателей";
	        vxEditListOKVED1.vxEditRecord3.CSRCaption = "Сведения, подлежащие исключению из Единого государственного реестра индивидуальных предпринимателей";
	        // Same bound-or-not check for the exclusion section.
	        if (vxEditListOKVED1.vxEditRecord3.Control != null)
	            vxEditListOKVED1.vxEditRecord3.Control.CSRCaption = "Сведения, подлежащие исключению из Единого государственного реестра индивидуальных предпринимателей";
	        return true;
	    }

	    /// <summary>
	    /// The base result is kept and returned unchanged; the handler setup below runs even if the
	    /// base returned false.
	    /// </summary>
	    public override bool SetChildGVxod()
	    {
	        bool res = base.SetChildGVxod();
	        // Assigning with = replaces any handler already set on this case rather than adding to
	        // it.
	        vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
	        // Called once with a null sender to apply the current IdVidReg value immediately; the
	        // handler does not read sender.
	        vxEditCase1_ValueChanged(null);
	        vxEditRecord4.ValueChanged = vxEditRecord4_ValueChanged;
	        // Same immediate pass for the contact record, so the e-mail field starts in the state
	        // its loaded status calls for.
	        vxEditRecord4_ValueChanged(null);
	        return res;
	    }

	    /// <summary>
	    /// Locks or unlocks sheet A's case field from this form's IdVidReg value.
	    /// </summary>
	    void vxEditCase1_ValueChanged(object sender)
	    {
	        // The match is exact; any other value, including zero for an unset field, takes the
	        // unlock path below.
	        if (vxEditCase1.Field.AsInt == 2200022)
	        {
	            // The control is refreshed before validation is switched off and the field is
	            // disabled.
	            vxList24002A1.vxEditCase1.UpdateControl();
	            vxList24002A1.vxEditCase1.CSRSkipValidate = true;
	            vxList24002A1.vxEditCase1.Enabled = false;
	            // Writes the same value just tested back into the field; the return then skips the
	            // unlock lines.
	            vxEditCase1.Field.AsInt = 2200022;
	            return;
	        }
	        // Reverses both settings made by the locked branch, so switching away from that value
	        // re-enables validation of sheet A's case.
	        vxList24002A1.vxEditCase1.Enabled = true;
	        vxList24002A1.vxEditCase1.CSRSkipValidate = false;
	    }

	    /// <summary>
	    /// Sets the e-mail field's visibility and optionality from the status case, but only while
	    /// the contact record holds data.
	    /// </summary>
	    private void vxEditRecord4_ValueChanged(object sender)
	    {
	        // When the record is empty, nothing is changed, so the e-mail field keeps whatever
	        // state the previous call left.
	        if (!vxEditRecord4.IsEmpty())
	            switch (vxEditCase2.Field.AsInt)
	            {
	                // Status 1 shows the field and makes it required.
	                case 1:
	                    vxEditString3.IsVisibleEnabled = true;
	                    vxEditString3.CanBeEmpty = false;
	                    break;
	                // Status 3 makes the field optional, erases any typed address and hides it.
	                // For example, an entered address with status changed to 3 is cleared, so no
	                // hidden value remains to be saved or validated.
	                case 3:
	                    vxEditString3.CanBeEmpty = true;
	                    // Clearing comes after CanBeEmpty is relaxed, so the field is already
	                    // optional when it becomes empty.
	                    vxEditString3.Clear();
	                    vxEditString3.IsVisibleEnabled = false;
	                    break;
	                // Any other status, including 0, leaves the field visible and optional.
	                default:
	                    vxEditString3.CanBeEmpty = true;
	                    vxEditString3.IsVisibleEnabled = true;
	                    break;
	            }
	    }
	}
}
