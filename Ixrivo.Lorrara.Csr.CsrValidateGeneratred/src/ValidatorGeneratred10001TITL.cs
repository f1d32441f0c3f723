/*
 * Builds validator lists for two sections of a form. Each constructor creates its child validators
 * and binds each one to the control of the same name found under the IValidator it was given. It
 * then registers each child under that name in a Controls collection, and only after that sets the
 * list's own properties. In the first list, the citizenship editor and a record group sit directly
 * under the list, while the birth, sex and full-name editors sit inside that record group, so
 * their lookup and registration go through it. The second list wraps one applicant editor, copies
 * two flags to it, and sends its Rec2Caption through SetControlProperty.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator list for the individual entrepreneur section; its record type and record name
    /// (CSRObjectIP, IPFL) are the same ones the sex and full-name children use.
    /// </summary>
    public class VxEditListSvedIP_ : VxEditList_
    {
        /// <summary>
        /// These fields hold the same instances that the constructor also adds to a Controls
        /// collection, so a child can be reached through the field or by name.
        /// </summary>
        public VxEditCitizen16_ vxEditCitizen1;
        public VxEditRecord_ vxEditRecord1;
        public VxEditBirtday_ vxEditBirtday1;
        public VxEditSex_ vxEditSex1;
        public VxEditFIORL_ vxEditFIORL1;
        /// <summary>
        /// The control argument may be null. Each child gets either this list or the record group
        /// as its parent validator, and that must match the collection it is added to below.
        /// </summary>
        public VxEditListSvedIP_(IValidator control, Validator parent)
            : base(control, parent)
        {

            //область дочерних контролов Сведения о данных индивидуального предпринимателя 
            vxEditCitizen1 = new VxEditCitizen16_(control?.FindControl("vxEditCitizen1", true), this)
            {
                CSRControlName = "4  Гражданство",
                CSRCaptionPoint = "4 ",
                CSRCaption = "Гражданство",
                CSRRecordType = "CSRObjectIP",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "Citizen",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditCitizen1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            // The key is the same string as the child's Name, so a lookup in Controls and the Name
            // property agree.
            this.Controls.Add("vxEditCitizen1", vxEditCitizen1); 
            // The record group has caption " ", no record type and an invisible caption point; it
            // is the parent of the next three editors.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this)
            {
                CSRControlName = "",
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
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = true,
            };
            this.Controls.Add("vxEditRecord1", vxEditRecord1); 
            // With a null control, the null-conditional operator skips the whole chain, so both
            // FindControl calls are skipped and null is passed. Otherwise the inner lookup runs on
            // whatever the outer one returns for vxEditRecord1.
            vxEditBirtday1 = new VxEditBirtday_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditBirtday1", true), vxEditRecord1)
            {
                CSRControlName = "3 Сведения о рождении",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о рождении",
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
                Name = "vxEditBirtday1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            // The editor goes into the record group's collection, not this list's, to match the
            // parent passed to its constructor.
            this.vxEditRecord1.Controls.Add("vxEditBirtday1", vxEditBirtday1); 
            // Unlike its siblings, the sex editor names a field, IdSex, in the IPFL record, and
            // leaves the collapse and caption-point settings at their defaults.
            vxEditSex1 = new VxEditSex_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditSex1", true), vxEditRecord1)
            {
                CSRControlName = "2 Пол",
                CSRCaptionPoint = "2",
                CSRCaption = "Пол",
                CSRRecordType = "CSRObjectIP",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IPFL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditSex1",
                CSRRecordFieldName = "IdSex",
                CSRCaptionInvisible = false,
            };
            this.vxEditRecord1.Controls.Add("vxEditSex1", vxEditSex1); 
            // Full name carries point 1 but is created last. The record group therefore registers
            // birth (3), sex (2) and full name (1), the reverse of their caption points.
            vxEditFIORL1 = new VxEditFIORL_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditFIORL1", true), vxEditRecord1)
            {
                CSRControlName = "1 Фамилия, имя, отчество ",
                CSRCaptionPoint = "1",
                CSRCaption = "Фамилия, имя, отчество ",
                CSRRecordType = "CSRObjectIP",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = default,
                CSRRecordFilterValue1 = default,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "IPFL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditFIORL1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.vxEditRecord1.Controls.Add("vxEditFIORL1", vxEditFIORL1); 

            //установка свойств этого контроля

            CSRControlName = "lVxList Лист В";
            CSRCaptionPoint = "";
            CSRCaption = "Сведения о данных\r\nиндивидуального предпринимателя";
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
            // The list itself may not be empty. Among its children, only the citizenship editor
            // and the record group have CanBeEmpty set to true.
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditListSvedIP";
            VxInfo = "";
            VxForm = "Форма Р11001";
            VxList = "lVxList Лист В";
            CaptionPointStart = 0;

        }

        /// <summary>
        /// Returns exactly what the base AfterSetGVxod returns, because the early return and the
        /// final return hand back the same value.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            bool vres;
            vres = base.AfterSetGVxod();
            if (!vres)
                return vres;
            return vres;
        }

    }

    /// <summary>
    /// Validator list for the applicant section: one applicant child plus three settings, two of
    /// which are copied into that child.
    /// </summary>
    public class VxEditListZayavitel_ : VxEditList_
    {
        public VxEditZayavitel_ vxEditZayavitel1;
        /// <summary>
        /// _Rec2Caption is the cached copy of the last caption set through Rec2Caption.
        /// </summary>
        string _Rec2Caption;
        bool _ShowKudaPredst;
        /// <summary>
        /// These initializers set only the backing fields (_ShowNotary true, _ShowKudaPredst
        /// false). The applicant child's own flags are not touched until the matching setter runs.
        /// </summary>
        bool _ShowNotary = true;
        /// <summary>
        /// The child is created first with Rec2Capt already set. Rec2Caption below then gets the
        /// same text through this list's property, so the two copies are set separately and must be
        /// kept equal by hand if the text changes.
        /// </summary>
        public VxEditListZayavitel_(IValidator control, Validator parent)
            : base(control, parent)
        {

            //область дочерних контролов Заявитель 
            vxEditZayavitel1 = new VxEditZayavitel_(control?.FindControl("vxEditZayavitel1", true), this)
            {
                CSRControlName = "",
                CSRCaptionPoint = "",
                CSRCaption = "",
                CSRRecordType = "CSRObjectGVxod",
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
                Name = "vxEditZayavitel1",
                ShowRec1 = true,
                Rec2Capt = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального  предпринимателя, ",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = default,
                CSRCaptionInvisible = false,
            };
            this.Controls.Add("vxEditZayavitel1", vxEditZayavitel1); 

            //установка свойств этого контроля

            CSRControlName = "lVxList Лист В";
            CSRCaptionPoint = "";
            CSRCaption = "";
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
            CanBeEmpty = false;
            Enabled = true;
            Name = "VxEditListZayavitel";
            // This goes through the property setter, so SetControlProperty is already called
            // during construction, not only on later changes.
            Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации индивидуального  предпринимателя, ";
            VxInfo = "";
            VxForm = " Форма Р11001";
            VxList = "lVxList Лист В";
            CaptionPointStart = 0;

        }

		#region ValidatorProperty
        [ValidatorProperty()]
        public string Rec2Caption
        {
            get
            {
                return _Rec2Caption;
            }
            set
            {
                // The new value goes to SetControlProperty under the key Rec2Caption before it is
                // cached. The getter returns only the cached copy and never reads it back.
                this.SetControlProperty("Rec2Caption", value);
                _Rec2Caption = value;
            }
        }
		#endregion
        /// <summary>
        /// The setter writes the cached value and the applicant child together; the getter reads
        /// only the cached field.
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
                // This relies on vxEditZayavitel1 being set, which the constructor does before
                // this setter can be called from outside.
                vxEditZayavitel1.ShowNotary = value;
            }
        }
        public bool ShowKudaPredst
        {
            get
            {
                return _ShowKudaPredst;
            }
            set
            {
                _ShowKudaPredst = value;
                // Same copying as ShowNotary: the field and the child's ShowKudaPredst are written
                // together, so they only differ if the child's flag is changed directly.
                vxEditZayavitel1.ShowKudaPredst = value;
            }
        }
    }
}
