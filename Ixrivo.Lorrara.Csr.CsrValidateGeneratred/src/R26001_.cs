/*
 * Builds the validator tree for form Р26001 and sets each validator's captions and options. The
 * constructor fills the base title-sheet list with an applicant block and an entrepreneur
 * identification block. It then adds a document list, a comment and the form's own settings to the
 * form itself. Each child is bound to the control found by its name under the given control, or to
 * none when control is null, and is registered in its parent's Controls under that same name.
 * Before each incoming record is bound, the framework calls BeforeSetGVxod, which reshapes the
 * applicant block from the record's PrzPPDGR flag.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// Screen definition for form Р26001: builds the applicant block, the entrepreneur
	/// identification block, the document list and a comment, and adjusts applicant options per
	/// incoming record.
	/// </summary>
	public class R26001_ : VxEditForm_
	{
			/// <summary>
			/// Applicant block. Its ShowNotary, ShowKudaPredst and ShowVidIssue flags are not set
			/// in the constructor; only BeforeSetGVxod assigns them.
			/// </summary>
			public VxEditZayavitel_ vxEditZayavitel1;
			public VxEditOgrnipFIOInn_ vxEditOgrnipFIOInn1;
		    /// <summary>
		    /// Registered in Controls under the key vxEditListDoc1 and linked to the field below
		    /// through MainValidator.
		    /// </summary>
		    public TableListValidator vxEditListDoc1M;
		    /// <summary>
		    /// Shares the name vxEditListDoc1 with the wrapper above but is never added to
		    /// Controls, so the form reaches it only through the wrapper.
		    /// </summary>
		    public VxEditListDoc_ vxEditListDoc1;
			public VxComment_ vxComment1;
			
		/// <summary>
		/// When control is null, each ?. chain short-circuits to null, so every validator is built
		/// without a bound control. A non-null control whose first FindControl returns null throws
		/// at the chained call. vxEditMainList comes from the base class and is configured before
		/// any child is attached to it.
		/// </summary>
		public R26001_(IValidator control, Validator parent) : base(control, parent)
		{
			vxEditMainList.CSRControlName = "Титульный лист"; 
			vxEditMainList.CSRCaptionPoint = ""; 
			vxEditMainList.CSRCaption = "Заявление о государственной\r\nрегистрации прекращения физическим лицом деятельности\r\nв качестве индивидуального предпринимателя"; 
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
			vxEditMainList.VxForm = "Форма Р26001"; 
			vxEditMainList.VxList = ""; 
			vxEditMainList.CaptionPointStart = 0; 
			// ShowRec1 starts false here and is set false again in BeforeSetGVxod for PrzPPDGR
			// records, so both paths keep it hidden.
			vxEditZayavitel1 = new VxEditZayavitel_(control?.FindControl("vxEditMainList", true).FindControl("vxEditZayavitel1", true), vxEditMainList)
			{
				CSRControlName = "", 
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
				Name = "vxEditZayavitel1", 
				ShowRec1 = false, 
				Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального  предпринимателя, ", 
				Colapsable = false, 
				Colapsed = false, 
				CSRCaptionPointSkip = false, 
				CSRCaptionPointStart = 0, 
				CSRCaptionInvisible = false
			};
			// The key given to Add matches both the Name set above and the name used in
			// FindControl. Renaming one without the others breaks later lookups by name.
			vxEditMainList.Controls.Add("vxEditZayavitel1", vxEditZayavitel1); 
			// ShowFH is false, so the identification block is used without its farm-household
			// part.
			vxEditOgrnipFIOInn1 = new VxEditOgrnipFIOInn_(control?.FindControl("vxEditMainList", true).FindControl("vxEditOgrnipFIOInn1", true), vxEditMainList)
			{
				CSRControlName = "0 Сведения об индивидуальном предпринимателе,\r\nсодержащиеся в Едином государственном реестре индивидуальных предпринимателей", 
				CSRCaptionPoint = "0", 
				CSRCaption = "Сведения об индивидуальном предпринимателе,\r\nсодержащиеся в Едином государственном реестре индивидуальных предпринимателей", 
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
				Name = "vxEditOgrnipFIOInn1", 
				ShowFH = false, 
				Colapsable = false, 
				Colapsed = false, 
				CSRCaptionPointSkip = true, 
				CSRCaptionPointStart = 0, 
				CSRCaptionInvisible = false
			};
			// Attached under vxEditMainList like the applicant block, so both are reached through
			// the title sheet rather than through the form's Controls.
			vxEditMainList.Controls.Add("vxEditOgrnipFIOInn1", vxEditOgrnipFIOInn1); 
		    // Same shared-name pair as on form Р24002: the wrapper goes into Controls and
		    // delegates to the VxEditListDoc_ below through MainValidator; both must keep the same
		    // VidPost 1|2|3|4 filter and Num auto-increment.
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
            // These properties are assigned after the initializer but before Controls.Add, so the
            // wrapper is fully configured by the time it is registered.
            vxEditListDoc1M.CSRAutoIncrementField = "Num";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "Форма Р26001";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;
		    // The key vxEditListDoc1 is the one later lookups use, so it points to the wrapper,
		    // not to the VxEditListDoc_ built next.
		    Controls.Add("vxEditListDoc1", vxEditListDoc1M);
		    // Looks up the same vxEditListDoc1 control as the wrapper, so when a control is bound,
		    // both validators are built over it.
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
		        VxForm = "Форма Р26001",
		        VxList = "Документы",
		        CaptionPointStart = 0
		    };
		    // Must run after both objects exist. Without this link, the VxEditListDoc_ above is
		    // referenced only by its field and takes no part through Controls.
		    vxEditListDoc1M.MainValidator = vxEditListDoc1;
		    // Looked up directly under the form's control, not under vxEditMainList, and added to
		    // the form's own Controls, beside the document list.
		    vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this)
		    {
		        CSRControlName = "",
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
		        Name = "vxComment1",
		        Colapsable = false,
		        Colapsed = false,
		        CSRCaptionPointSkip = false,
		        CSRCaptionPointStart = 0,
		        CSRCaptionInvisible = false
		    };
		    Controls.Add("vxComment1", vxComment1);

		    // Applied after all children are registered. Records are taken from the IP record of
		    // an object of type CSRObjectGVxod, and R26001 becomes the form's Name.
		    this.CSRControlName = "Форма Р26001";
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
		    this.Name = "R26001";
		    CsrCaptionAutoSet = false;
		}

	    /// <summary>
	    /// Runs before the incoming record is bound, so the applicant block is reconfigured ahead
	    /// of loading. It always returns true, so binding goes ahead for every record.
	    /// </summary>
	    protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
	    {
	        // PrzPPDGR records hide the notary and "where submitted" parts, show the issue-type
	        // part and keep ShowRec1 hidden; other records show the notary part again and keep the
	        // other constructor settings.
	        if (gVxod.PrzPPDGR)
	        {
	            // Only these four flags change here. Everything else on the applicant block keeps
	            // what the constructor set.
	            vxEditZayavitel1.ShowNotary = false;
	            vxEditZayavitel1.ShowKudaPredst = false;
	            vxEditZayavitel1.ShowVidIssue = true;
	            vxEditZayavitel1.ShowRec1 = false;
	        }
	        else
	        {
	            // Only ShowNotary is assigned in this branch. ShowKudaPredst, ShowVidIssue and
	            // ShowRec1 are left untouched.
	            vxEditZayavitel1.ShowNotary = true;
	        }
	        // No path returns false, so a PrzPPDGR value never stops binding.
	        return true;
	    }
	}
}
