/*
 * Defines three form validators built on the shared VxEdit base classes: a record with OGRNIP and
 * full name, a sex choice, and an applicant block. Each constructor looks up the same-named UI
 * controls through FindControl on the passed control, wraps each one in a child validator with
 * caption, record field and emptiness settings, and registers it in the Controls collection of its
 * parent record; then it sets its own properties. Properties marked ValidatorProperty push their
 * value to the UI control through SetControlProperty before storing it, and the Show properties
 * switch child visibility. The custom checks take two routes: AfterValidate on the name record
 * combines the base result with surname and first-name rules, and AfterSetGVxod on the applicant
 * block attaches a phone check that reads GVxod.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Record with the trader's registry data: OGRNIP, surname, first name, patronymic and the
    /// optional farm-head flag.
    /// </summary>
    public class VxEditOgrnipFIOInn_ : VxEditRecord_
    {
        /// <summary>
        /// Patronymic, bound to record field OtchFL; it may be empty and no check in this class
        /// reads it.
        /// </summary>
        public VxEditString_ vxEditString3;
        /// <summary>
        /// First name, bound to record field NameFL; AfterValidate tests it with IsEmpty.
        /// </summary>
        public VxEditString_ vxEditString2;
        /// <summary>
        /// Surname, bound to record field FamFL; AfterValidate tests it with IsEmpty, before the
        /// first name.
        /// </summary>
        public VxEditString_ vxEditString1;
        /// <summary>
        /// Farm-head flag; its visibility follows ShowFH.
        /// </summary>
        public VxEditBase_ vxEditBase1;
        /// <summary>
        /// OGRNIP entry with a fixed mask; of the five children it is the only one built with
        /// CanBeEmpty false.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask1;
        /// <summary>
        /// Backing value of ShowFH; the constructor sets it to false through the setter.
        /// </summary>
        bool _ShowFH;

        /// <summary>
        /// Each child receives the UI control found by name under control, or null when control is
        /// null, and this record as its validator parent.
        /// </summary>
        public VxEditOgrnipFIOInn_(IValidator control, Validator parent)
            : base(control, parent)
        {

            //область дочерних контролов
            vxEditString3 = new VxEditString_(control?.FindControl("vxEditString3", true), this)
            {
                CSRControlName = "1.5 Отчество (при наличии)",
                CSRCaptionPoint = "1.5",
                CSRCaption = "Отчество (при наличии)",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString3",
                CSRRecordFieldName = "OtchFL",
                CSRCaptionInvisible = false,
            };
            // Registers the child under the same string as its Name property.
            this.Controls.Add("vxEditString3", vxEditString3); 
            vxEditString2 = new VxEditString_(control?.FindControl("vxEditString2", true), this)
            {
                CSRControlName = "1.4 Имя",
                CSRCaptionPoint = "1.4",
                CSRCaption = "Имя",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString2",
                CSRRecordFieldName = "NameFL",
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditString2", vxEditString2); 
            vxEditString1 = new VxEditString_(control?.FindControl("vxEditString1", true), this)
            {
                CSRControlName = "1.3 Фамилия",
                CSRCaptionPoint = "1.3",
                CSRCaption = "Фамилия",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditString1",
                CSRRecordFieldName = "FamFL",
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditString1", vxEditString1); 
            // The flag is built visible here; the ShowFH = false near the end of the constructor
            // hides it again.
            vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditBase1", true), this)
            {
                CSRControlName = "1.2 Главой крестьянского (фермерского) хозяйства является",
                CSRCaptionPoint = "1.2",
                CSRCaption = "Главой крестьянского (фермерского) хозяйства является",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditBase1",
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditBase1", vxEditBase1); 
            // Only OGRNIP is required here; the fifteen n's give a mask fifteen characters long.
            vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditStringMask1", true), this)
            {
                CSRControlName = "1.1 ОГРНИП",
                CSRCaptionPoint = "1.1",
                CSRCaption = "ОГРНИП",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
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
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditStringMask1", vxEditStringMask1); 

            //установка свойств этого контроля
            CSRControlName = "1 Сведения об индивидуальном предпринимателе, содержащиеся в\r\nЕдином государственном реестре индивидуальных\r\nпредпринимателей";
            CSRCaptionPoint = "1";
            CSRCaption = "Сведения об индивидуальном предпринимателе, содержащиеся в\r\nЕдином государственном реестре индивидуальных\r\nпредпринимателей";
            // CSRObjectIP is also the record type of VxEditSex_.
            CSRRecordType = "CSRObjectIP";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = default;
            CSRRecordFilterValue1 = default;
            CSRRecordFilterValue2 = "";
            // Left empty here, while VxEditSex_ uses the record name IPFL with the same record
            // type.
            CSRRecordName = "";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            // The name children may be empty, but the record as a whole may not.
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditOgrnipFIOInn";
            // Set through the setter, so vxEditBase1 (the farm-head flag) starts hidden and the UI
            // control gets the value too.
            ShowFH = false;
            // Not collapsible, and it starts expanded.
            Colapsable = false;
            Colapsed = false;
            CSRCaptionPointSkip = false;
            CSRCaptionPointStart = default;
            CSRCaptionInvisible = false;
        }

		#region ValidatorProperty
        /// <summary>
        /// Like Rec2Capt and ShowRec1 further down, this property carries the ValidatorProperty
        /// attribute and forwards its value through SetControlProperty; ShowNotary, ShowKudaPredst
        /// and ShowVidIssue have neither.
        /// </summary>
        [ValidatorProperty()]
        public bool ShowFH
        {
            get
            {
                return _ShowFH;
            }
            set
            {
                // Sends the value to the UI control under the property's own name first, then
                // stores it, then updates the child.
                this.SetControlProperty("ShowFH", value);
                _ShowFH = value;
                // Null check guards calls made before vxEditBase1 exists; in this constructor it
                // is always created first.
                if (vxEditBase1 != null) vxEditBase1.IsVisible = value;
            }
        }
		#endregion

        /// <summary>
        /// Returns the base result unchanged on both paths; unlike VxEditZayavitel_, this record
        /// attaches no handler here.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            bool vres;
            vres = base.AfterSetGVxod();
            if (!vres)
                return vres;
            return vres; 
        }
		/// <summary>
		/// Surname and first name: missing both is an Error, and missing only one is a warning
		/// (Predupr). The result is only raised, never lowered: a base Error stays an Error even
		/// when a name is missing.
		/// </summary>
		public override ValidateRes AfterValidate()
		{
			// Example: when the base gives Ok, the surname is filled and the first name is empty,
			// the result is Warning with the first-name message; when the base gives Error in the
			// same case, the result stays Error with the same message.
			ValidateRes vres=base.AfterValidate();
			// Stays empty when both names are present, so SetValidateRes is then called with the
			// base result and no text.
			string mes="";
			
			// The both-empty case must be tested first; with the order changed, a form with no
			// names would only get a warning.
			if(vxEditString1.IsEmpty() && vxEditString2.IsEmpty())
			{
				// Message for the case where both are missing: a natural person cannot lack both
				// surname and first name.
				mes="У ФЛ не могут одновременно отсутствовать фамилия и имя";
				// Relies on the ValidateRes values being ordered, so that the comparison with
				// Error works as a severity test.
				if(vres<ValidateRes.Error) vres=ValidateRes.Error;
			}
			else if(vxEditString1.IsEmpty())
			{
				// Message for a missing surname only: the surname may be absent if the identity
				// document has none.
				mes="Фамилия может отсутствовать, если её нет в документе, удостоверяющем личность";
				if(vres<ValidateRes.Warning) vres=ValidateRes.Warning;
			}
			else if(vxEditString2.IsEmpty())
			{
				// Message for a missing first name only, with the same reasoning about the
				// identity document.
				mes="Имя может отсутствовать, если его нет в документе, удостоверяющем личность";
				if(vres<ValidateRes.Warning) vres=ValidateRes.Warning;
			}
				
			// Level and text are passed together, so a base Error can be reported with a name-rule
			// message, as in the example above.
			SetValidateRes(vres,mes);
			return vres; 
		}
    }

    /// <summary>
    /// Sex choice bound to field IdSex of record IPFL.
    /// </summary>
    public class VxEditSex_ : VxEditCase_
    {
        /// <summary>
        /// Builds no children; the constructor only binds this choice to field IdSex under record
        /// name IPFL of type CSRObjectIP.
        /// </summary>
        public VxEditSex_(IValidator control, Validator parent)
            : base(control, parent)
        {

            //установка свойств этого контроля
            CSRControlName = "0 Пол";
            CSRCaptionPoint = "0";
            CSRCaption = "Пол";
            CSRRecordType = "CSRObjectIP";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = default;
            CSRRecordFilterValue1 = default;
            CSRRecordFilterValue2 = "";
            CSRRecordName = "IPFL";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            // A value must be chosen, because CanBeEmpty is false.
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditSex";
            CSRRecordFieldName = "IdSex";
            CSRCaptionInvisible = false;
        }

    }

    /// <summary>
    /// Applicant block: notary (5), delivery method (4), phone (3), documents (2) and the
    /// truthfulness confirmation (1).
    /// </summary>
    public class VxEditZayavitel_ : VxEditRecord_
    {
        /// <summary>
        /// Item 5, notary data under record name Notary; it is the only child of this block with
        /// its own record type, CSRObjectGVxod.
        /// </summary>
        public vxEditNotary_ vxEditNotary1;
        /// <summary>
        /// Item 4, the delivery method; ShowKudaPredst switches its visibility.
        /// </summary>
        public VxEditKudaPredst_ vxEditKudaPredst1;
        /// <summary>
        /// Item 3, a record that holds only vxEditStringPhone; AfterSetGVxod assigns its
        /// ValidateCSR.
        /// </summary>
        public VxEditRecord_ vxEditRecordPhone;
        /// <summary>
        /// Phone text bound to field OtprTel; its validator parent is vxEditRecordPhone, not this
        /// block.
        /// </summary>
        public VxEditString_ vxEditStringPhone;
        /// <summary>
        /// Item 2, the documents; it is the only child of this block built with CanBeEmpty false,
        /// and ShowVidIssue switches its visibility.
        /// </summary>
        public VxEditIss16_ vxEditIss161;
        /// <summary>
        /// Item 1, the confirmation record that holds vxEditBase1; ShowRec1 switches its
        /// visibility.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// Acknowledgement flag inside vxEditRecord1; it has the same field name as the farm-head
        /// flag in VxEditOgrnipFIOInn_, but it is a separate object.
        /// </summary>
        public VxEditBase_ vxEditBase1;
        /// <summary>
        /// Backing value of Rec2Capt; it is stored and forwarded only, and no check in this class
        /// reads it.
        /// </summary>
        string _Rec2Capt;
        /// <summary>
        /// Starts false while vxEditKudaPredst1 is built visible, so the getter and the control
        /// differ until the setter runs.
        /// </summary>
        bool _ShowKudaPredst;
        bool _ShowVidIssue;
        /// <summary>
        /// Starts false; the constructor sets it to true through ShowRec1.
        /// </summary>
        bool _ShowRec1;
        /// <summary>
        /// True to match vxEditNotary1, which is built with IsVisible true.
        /// </summary>
        bool _ShowNotary = true;

        /// <summary>
        /// Children are built in the order 5, 4, 3, 2, 1, and each is added right after it is
        /// built; the two nested children go into their own record's Controls instead of this
        /// block's.
        /// </summary>
        public VxEditZayavitel_(IValidator control, Validator parent)
            : base(control, parent)
        {

            //область дочерних контролов Заявитель 
            vxEditNotary1 = new vxEditNotary_(control?.FindControl("vxEditNotary1", true), this)
            {
                CSRControlName = "5 Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке\r\n",
                CSRCaptionPoint = "5",
                CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке\r\n",
                CSRRecordType = "CSRObjectGVxod",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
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
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditNotary1", vxEditNotary1); 
            vxEditKudaPredst1 = new VxEditKudaPredst_(control?.FindControl("vxEditKudaPredst1", true), this)
            {
                CSRControlName = "4 Заявление представлено непосредственно заявителем",
                CSRCaptionPoint = "4",
                CSRCaption = "Заявление представлено непосредственно заявителем",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditKudaPredst1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditKudaPredst1", vxEditKudaPredst1); 
            vxEditRecordPhone = new VxEditRecord_(control?.FindControl("vxEditRecordPhone", true), this)
            {
                CSRControlName = "3 Номер контактного телефона заявителя",
                CSRCaptionPoint = "3",
                CSRCaption = "Номер контактного телефона заявителя",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecordPhone",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRAutoIncrementField = "",
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditRecordPhone", vxEditRecordPhone); 
            // Phone text sits under vxEditRecordPhone, so the phone check is attached to the
            // record and reads this child.
            vxEditStringPhone = new VxEditString_(control?.FindControl("vxEditRecordPhone", true).FindControl("vxEditStringPhone", true), vxEditRecordPhone)
            {
                CSRControlName = "  ",
                CSRCaptionPoint = "",
                CSRCaption = " ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringPhone",
                CSRRecordFieldName = "OtprTel",
                CSRCaptionInvisible = false,
            };
            // Added to vxEditRecordPhone.Controls, so this block's own Controls holds the phone
            // record, not the phone string.
            this.vxEditRecordPhone.Controls.Add("vxEditStringPhone", vxEditStringPhone); 
            vxEditIss161 = new VxEditIss16_(control?.FindControl("vxEditIss161", true), this)
            {
                CSRControlName = "2 Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального \r\nпредпринимателя, ",
                CSRCaptionPoint = "2",
                CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального \r\nпредпринимателя, ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditIss161",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditIss161", vxEditIss161); 
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this)
            {
                CSRControlName = "1 Заявитель подтверждает, что сведения, содержащиеся в заявлении, достоверны.",
                CSRCaptionPoint = "1",
                CSRCaption = "Заявитель подтверждает, что сведения, содержащиеся в заявлении, достоверны.",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditRecord1", vxEditRecord1); 
            // When control is null, the ?. skips the whole chain, so the second FindControl is not
            // called and the child gets null.
            vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true), vxEditRecord1)
            {
                CSRControlName = " Заявителю известно, что в случае представления в регистрирующий орган недостоверных сведений,  он несет ответственность, установленную законодательством Российской Федерации. ",
                CSRCaptionPoint = "",
                CSRCaption = "Заявителю известно, что в случае представления в регистрирующий орган недостоверных сведений, \r\nон несет ответственность, установленную законодательством Российской Федерации. ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditBase1",
                CSRCaptionInvisible = false,
            };
            // Nested under vxEditRecord1, in the same way the phone string is nested under its
            // record.
            this.vxEditRecord1.Controls.Add("vxEditBase1", vxEditBase1); 

            //установка свойств этого контроля

            CSRControlName = "";
            // The block's own control name and captions are empty; only its children carry
            // numbered captions.
            CSRCaptionPoint = "";
            CSRCaption = "";
            // The same record type as vxEditNotary1.
            CSRRecordType = "CSRObjectGVxod";
            CSRRecordFilterByParent = false;
            CSRRecordFilterByParent2 = false;
            CSRRecordFilterField = "";
            CSRRecordFilterField2 = "";
            CSRRecordFilterValue = default;
            CSRRecordFilterValue1 = default;
            CSRRecordFilterValue2 = "";
            CSRRecordName = "";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            // The block as a whole may not be empty, even though most of its children may.
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditZayavitel";
            // Set through setters so that vxEditRecord1, already built, follows ShowRec1 and the
            // UI control receives both values.
            ShowRec1 = true;
            // The same text as the caption of vxEditIss161, except that the line break there
            // becomes a space here.
            Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального  предпринимателя, ";
            Colapsable = false;
            Colapsed = false;
            CSRCaptionPointSkip = false;
            CSRCaptionPointStart = default;
            CSRCaptionInvisible = false;

        }
		
        #region ValidatorProperty
        [ValidatorProperty()]
        public string Rec2Capt
        {
            get
            {
                return _Rec2Capt;
            }
            set
            {
                // Forwarded to the UI control before it is stored.
                this.SetControlProperty("Rec2Capt", value);
                _Rec2Capt = value;
            }
        }
        #endregion

        /// <summary>
        /// Changes only the validator-side visibility: there is no SetControlProperty call and no
        /// ValidatorProperty attribute.
        /// </summary>
        public bool ShowNotary
        {
            get
            {
                return _ShowNotary;
            }
            set
            {
                _ShowNotary = value;
                // vxEditNotary1 is built in the constructor; this setter and the two after it
                // cannot be used before then without a null reference.
                vxEditNotary1.IsVisible = value;
            }
        }
        /// <summary>
        /// Same pattern as ShowNotary, applied to item 4.
        /// </summary>
        public bool ShowKudaPredst
        {
            get
            {
                return _ShowKudaPredst;
            }
            set
            {
                _ShowKudaPredst = value;
                vxEditKudaPredst1.IsVisible = value;
            }
        }
        /// <summary>
        /// Starts false, yet vxEditIss161 is created visible, so the documents control stays
        /// visible until this setter is called.
        /// </summary>
        public bool ShowVidIssue
        {
            get
            {
                return _ShowVidIssue;
            }
            set
            {
                _ShowVidIssue = value;
                vxEditIss161.IsVisible = value;
            }
        }
		#region ValidatorProperty
        [ValidatorProperty()]
        public bool ShowRec1
        {
            get
            {
                return _ShowRec1;
            }
            set
            {
                // Same order as ShowFH: the UI control first, then the field, then the child's
                // visibility.
                this.SetControlProperty("ShowRec1", value);
                _ShowRec1 = value;
                // Null check allows the call from the constructor, though vxEditRecord1 is already
                // built by then.
                if (vxEditRecord1 != null) vxEditRecord1.IsVisible = value;
            }
        }
		#endregion

        /// <summary>
        /// Hooks the phone check only after the base succeeds, so on failure the record keeps no
        /// custom check.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            bool vres;
            vres = base.AfterSetGVxod();
            if (!vres)
                return vres;

            // Assigns rather than adds, so calling this again replaces the handler instead of
            // running the check twice.
            vxEditRecordPhone.ValidateCSR = this.vxEditRecordPhone_ValidateCSR;
            // At this point the base result was true, so the method returns true.
            return vres;
        }
        /// <summary>
        /// A badly formed phone is only a warning; an empty phone is an Error when GVxod.PrzPPDGR
        /// is set, and otherwise it is valid.
        /// </summary>
        ValidateRes vxEditRecordPhone_ValidateCSR(out string mes, out bool stopValidate)
        {
            // Never set to true in this method.
            stopValidate = false;
            mes = "";
            // Stays Ok unless one of the two checks below changes it. Examples: a phone that
            // CheckPhone rejects gives Warning with CheckPhone's text; an empty phone while
            // GVxod.PrzPPDGR is set gives Error; a phone that passes, or an empty phone while the
            // flag is unset, gives Ok with an empty message.
            ValidateRes res = ValidateRes.Ok;
            // A null Field or empty text skips the format check, so an empty phone never warns
            // about its format.
            if (vxEditStringPhone != null && vxEditStringPhone.Field != null && vxEditStringPhone.Field.AsString != "")
            {
                // Treats an empty string from CheckPhone as "no problem"; any other text becomes
                // the message.
                string mes2 = BasicChecks.CheckPhone(vxEditStringPhone.Field.AsString);
                // Any non-empty text returned by CheckPhone counts as a problem.
                if (mes2 != "")
                {
                    mes = mes2;
                    // A bad format only warns, so it does not block the way the empty-phone Error
                    // does.
                    res = ValidateRes.Warning;
                }
            }
            // Runs after the format check and overrides its result; both cannot apply at once,
            // since this branch needs an empty phone.
            if (this.GVxod != null && this.GVxod.PrzPPDGR && vxEditStringPhone != null && vxEditStringPhone.Field != null && vxEditStringPhone.Field.AsString == "")
            {
                // This branch also needs a non-null GVxod, so with GVxod null an empty phone gives
                // Ok.
                mes = "Не заполнен ";
                res = ValidateRes.Error;
            }
            // The message goes back through the out parameter, next to this level.
            return res;
        }
    }
}
