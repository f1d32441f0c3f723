/*
 * Declares the validator tree for one form whose captions describe a legal-entity liquidation
 * application, and adds the rules that tie its sections together. The constructor creates each
 * validator from the matching UI control, or from null when no control is given. It sets each
 * validator's captions and record binding and registers it in its parent's Controls. Three list
 * sections are each built as a wrapper validator plus a main validator joined through
 * MainValidator, and only the wrapper is registered. The record hooks set notary visibility,
 * attach two custom checks, and let the value of vxEditCase3 decide which sections are shown,
 * enabled, required or cleared.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Derives from VxEditForm_, which supplies vxEditMainList, Controls, GVxod and the hook
    /// methods overridden below; every field declared here is assigned in the constructor, so none
    /// is null once construction ends.
    /// </summary>
    public class R15001_ : VxEditForm_
    {
        //Заявление (уведомление) 
        // о ликвидации юридического лица
        public VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Bound to ClosedSved records filtered on IdVidObj; it may be empty, starts hidden, and is
        /// hidden again in BeforeSetGVxod.
        /// </summary>
        public vxEditClosedSved_ vxEditClosedSved1;
        /// <summary>
        /// Optional date bound to field DtEndLikv of the Status record; vxEditDate2_ValidateCSR
        /// decides whether it must be filled or left empty, and vxEditCase3_ValueChanged hides and
        /// clears it for several case values.
        /// </summary>
        public VxEditDate_ vxEditDate2;
        /// <summary>
        /// Caption-only block that every listed case in vxEditCase3_ValueChanged shows or hides
        /// together with the date, while the default branch leaves it untouched.
        /// </summary>
        public VxEditBase_ vxEditBase2;
        /// <summary>
        /// Bound to SvedReshDok records; it is hidden at construction and in BeforeSetGVxod, and
        /// nothing in this class shows it again.
        /// </summary>
        public VxEditSvedReshDok_ vxEditSvedReshDok1;
        /// <summary>
        /// Required selector bound to IdVidReg on the GVxod record; its integer value drives
        /// vxEditCase3_ValueChanged.
        /// </summary>
        public VxEditCase_ vxEditCase3;
        /// <summary>
        /// Section 1 of the title sheet, bound to CSRObjectUL and not allowed to be empty.
        /// </summary>
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
        /// <summary>
        /// Wrapper registered in Controls for sheet A; vxEditCase3_ValueChanged switches its
        /// Enabled and CanBeEmpty and clears it.
        /// </summary>
        public MultiValidatorDolgn vxEditMultiListDolgnFL110011M;
        /// <summary>
        /// Main validator for sheet A, linked to the wrapper through MainValidator; it is not added
        /// to Controls here.
        /// </summary>
        public vxListDolgn11001_ vxEditMultiListDolgnFL110011;
        /// <summary>
        /// Sheet B, checked by vxListObjection1_ValidateCSR against ClosedSved entries whose
        /// IdStatus is 1.
        /// </summary>
        public vxListObjection_ vxListObjection1;
        /// <summary>
        /// Wrapper registered in Controls for sheet В, bound to GOtpr records; its MainValidator is
        /// vxListZayav1516171.
        /// </summary>
        public TableListValidator vxListZayav1516171M;
        /// <summary>
        /// Main validator for sheet В; BeforeSetGVxod sets its ShowNotary flag from PrzPPDGR.
        /// </summary>
        public VxListZayav151617_ vxListZayav1516171;
        /// <summary>
        /// Wrapper for the document list, registered in Controls and linked to vxEditListDoc1.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        /// <summary>
        /// Main validator for GDok records of the GVxod record, filtered on VidPost.
        /// </summary>
        public VxEditListDoc_ vxEditListDoc1;
        /// <summary>
        /// Required comment section on the GVxod record, added directly to the form.
        /// </summary>
        public VxComment_ vxComment1;

        /// <summary>
        /// Builds the whole tree in place. When control is null, each null-conditional chain below
        /// yields null, so every child gets a null control while its captions and bindings are
        /// still set. Each child joins its parent's Controls right after it is configured, and the
        /// form's own settings come last.
        /// </summary>
        public R15001_(IValidator control, Validator parent) : base(control, parent)
        {
            // vxEditMainList comes from the base class; here it is only configured as the title
            // sheet, bound to CSRObjectUL and marked as not allowed to be empty.
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление (уведомление) \r\nо ликвидации юридического лица\r\n ";
            vxEditMainList.CSRRecordType = "CSRObjectUL";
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
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма Р15016";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;

            // The nested lookup first finds vxEditMainList inside control and then vxEditRecord2
            // inside that; the parent passed is vxEditMainList, which matches the Controls list it
            // joins below.
            vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), vxEditMainList);
            vxEditRecord2.CSRControlName = "2 Причина представления заявления (уведомления)";
            vxEditRecord2.CSRCaptionPoint = "2";
            vxEditRecord2.CSRCaption = "Причина представления заявления (уведомления)";
            vxEditRecord2.CSRRecordType = "";
            vxEditRecord2.CSRRecordFilterByParent = false;
            vxEditRecord2.CSRRecordFilterByParent2 = false;
            vxEditRecord2.CSRRecordFilterField = "";
            vxEditRecord2.CSRRecordFilterField2 = "";
            vxEditRecord2.CSRRecordFilterValue = 0;
            vxEditRecord2.CSRRecordFilterValue1 = 0;
            vxEditRecord2.CSRRecordFilterValue2 = "";
            vxEditRecord2.CSRRecordName = "";
            vxEditRecord2.CSRScipGVxod = false;
            vxEditRecord2.IsVisible = true;
            vxEditRecord2.CSRSkipValidate = false;
            vxEditRecord2.CanBeEmpty = false;
            vxEditRecord2.Enabled = true;
            vxEditRecord2.Name = "vxEditRecord2";
            vxEditRecord2.Colapsable = false;
            vxEditRecord2.Colapsed = false;
            vxEditRecord2.CSRCaptionPointSkip = true;
            vxEditRecord2.CSRCaptionPointStart = 0;
            vxEditRecord2.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);
            // Children of section 2 look up vxEditRecord2 directly on control, without going
            // through vxEditMainList, and take vxEditRecord2 as their parent.
            vxEditClosedSved1 = new vxEditClosedSved_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditClosedSved1", true), vxEditRecord2);
            vxEditClosedSved1.CSRControlName = "Ограничение доступа к сведениям о способе прекращения";
            vxEditClosedSved1.CSRCaptionPoint = "";
            vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям о способе прекращения";
            vxEditClosedSved1.CSRRecordType = "";
            vxEditClosedSved1.CSRRecordFilterByParent = false;
            vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            vxEditClosedSved1.CSRRecordFilterField = "IdVidObj";
            vxEditClosedSved1.CSRRecordFilterField2 = "";
            vxEditClosedSved1.CSRRecordFilterValue = 0;
            // The number paired with IdVidObj goes into FilterValue1 rather than FilterValue, the
            // same arrangement that sheet A uses below.
            vxEditClosedSved1.CSRRecordFilterValue1 = 100998;
            vxEditClosedSved1.CSRRecordFilterValue2 = "";
            vxEditClosedSved1.CSRRecordName = "ClosedSved";
            vxEditClosedSved1.CSRScipGVxod = false;
            // Starts hidden, and BeforeSetGVxod sets IsVisibleEnabled to false on every binding.
            vxEditClosedSved1.IsVisible = false;
            vxEditClosedSved1.CSRSkipValidate = false;
            vxEditClosedSved1.CanBeEmpty = true;
            vxEditClosedSved1.Enabled = true;
            vxEditClosedSved1.Name = "vxEditClosedSved1";
            vxEditClosedSved1.Colapsable = false;
            vxEditClosedSved1.Colapsed = false;
            vxEditClosedSved1.CSRCaptionPointSkip = true;
            vxEditClosedSved1.CSRCaptionPointStart = 0;
            vxEditClosedSved1.CSRCaptionInvisible = false;

            // Registered in vxEditRecord2's Controls, not the form's, so it belongs to section 2.
            vxEditRecord2.Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
            vxEditDate2 = new VxEditDate_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditDate2", true), vxEditRecord2);
            vxEditDate2.CSRControlName = " срок ликвидации  общества с ограниченной  ответственностью";
            vxEditDate2.CSRCaptionPoint = "";
            vxEditDate2.CSRCaption = "срок ликвидации \r\nобщества с ограниченной \r\nответственностью";
            vxEditDate2.CSRRecordType = "CSRObjectUL";
            vxEditDate2.CSRRecordFilterByParent = false;
            vxEditDate2.CSRRecordFilterByParent2 = false;
            vxEditDate2.CSRRecordFilterField = "";
            vxEditDate2.CSRRecordFilterField2 = "";
            vxEditDate2.CSRRecordFilterValue = 0;
            vxEditDate2.CSRRecordFilterValue1 = 0;
            vxEditDate2.CSRRecordFilterValue2 = "";
            vxEditDate2.CSRRecordName = "Status";
            vxEditDate2.CSRScipGVxod = false;
            vxEditDate2.IsVisible = true;
            vxEditDate2.CSRSkipValidate = false;
            vxEditDate2.CanBeEmpty = true;
            vxEditDate2.Enabled = true;
            vxEditDate2.Name = "vxEditDate2";
            // CSRRecordName selects the Status record and CSRRecordFieldName selects its DtEndLikv
            // field; CanBeEmpty is true here, so vxEditDate2_ValidateCSR judges emptiness instead.
            vxEditDate2.CSRRecordFieldName = "DtEndLikv";
            vxEditDate2.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditDate2", vxEditDate2);
            vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), vxEditRecord2);
            vxEditBase2.CSRControlName = " Для значений 1, 3, 5 при их проставлении в отношении общества с ограниченной ответственностью указать";
            vxEditBase2.CSRCaptionPoint = "";
            vxEditBase2.CSRCaption = "Для значений 1, 3, 5 при их проставлении в отношении общества с ограниченной ответственностью указать";
            vxEditBase2.CSRRecordType = "";
            vxEditBase2.CSRRecordFilterByParent = false;
            vxEditBase2.CSRRecordFilterByParent2 = false;
            vxEditBase2.CSRRecordFilterField = "";
            vxEditBase2.CSRRecordFilterField2 = "";
            vxEditBase2.CSRRecordFilterValue = 0;
            vxEditBase2.CSRRecordFilterValue1 = 0;
            vxEditBase2.CSRRecordFilterValue2 = "";
            vxEditBase2.CSRRecordName = "";
            vxEditBase2.CSRScipGVxod = false;
            vxEditBase2.IsVisible = true;
            vxEditBase2.CSRSkipValidate = false;
            vxEditBase2.CanBeEmpty = true;
            vxEditBase2.Enabled = true;
            vxEditBase2.Name = "vxEditBase2";
            vxEditBase2.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditBase2", vxEditBase2);
            vxEditSvedReshDok1 = new VxEditSvedReshDok_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditSvedReshDok1", true), vxEditRecord2);
            vxEditSvedReshDok1.CSRControlName = "";
            vxEditSvedReshDok1.CSRCaptionPoint = "";
            vxEditSvedReshDok1.CSRCaption = "";
            vxEditSvedReshDok1.CSRRecordType = "";
            vxEditSvedReshDok1.CSRRecordFilterByParent = false;
            vxEditSvedReshDok1.CSRRecordFilterByParent2 = false;
            vxEditSvedReshDok1.CSRRecordFilterField = "";
            vxEditSvedReshDok1.CSRRecordFilterField2 = "";
            vxEditSvedReshDok1.CSRRecordFilterValue = 0;
            vxEditSvedReshDok1.CSRRecordFilterValue1 = 0;
            vxEditSvedReshDok1.CSRRecordFilterValue2 = "";
            vxEditSvedReshDok1.CSRRecordName = "SvedReshDok";
            vxEditSvedReshDok1.CSRScipGVxod = false;
            // Hidden at construction and hidden again in BeforeSetGVxod.
            vxEditSvedReshDok1.IsVisible = false;
            vxEditSvedReshDok1.CSRSkipValidate = false;
            vxEditSvedReshDok1.CanBeEmpty = true;
            vxEditSvedReshDok1.Enabled = true;
            vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
            // Capt, Capt1 and Capt2 supply this section's sub-captions, since its CSRCaption is
            // left empty.
            vxEditSvedReshDok1.Capt = "Для значений 1 и 3 указать";
            vxEditSvedReshDok1.Capt1 = "дата принятия решения \r\nо ликвидации юридического лица";
            vxEditSvedReshDok1.Capt2 = "номер решения";
            vxEditSvedReshDok1.Colapsable = false;
            vxEditSvedReshDok1.Colapsed = false;
            vxEditSvedReshDok1.CSRCaptionPointSkip = true;
            vxEditSvedReshDok1.CSRCaptionPointStart = 0;
            vxEditSvedReshDok1.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditSvedReshDok1", vxEditSvedReshDok1);
            vxEditCase3 = new VxEditCase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditCase3", true), vxEditRecord2);
            vxEditCase3.CSRControlName = " ";
            vxEditCase3.CSRCaptionPoint = "";
            vxEditCase3.CSRCaption = "";
            // Binds to CSRObjectGVxod, although its parent vxEditRecord2 has no record type set.
            vxEditCase3.CSRRecordType = "CSRObjectGVxod";
            vxEditCase3.CSRRecordFilterByParent = false;
            vxEditCase3.CSRRecordFilterByParent2 = false;
            vxEditCase3.CSRRecordFilterField = "";
            vxEditCase3.CSRRecordFilterField2 = "";
            vxEditCase3.CSRRecordFilterValue = 0;
            vxEditCase3.CSRRecordFilterValue1 = 0;
            vxEditCase3.CSRRecordFilterValue2 = "";
            vxEditCase3.CSRRecordName = "";
            vxEditCase3.CSRScipGVxod = false;
            vxEditCase3.IsVisible = true;
            vxEditCase3.CSRSkipValidate = false;
            vxEditCase3.CanBeEmpty = false;
            vxEditCase3.Enabled = true;
            vxEditCase3.Name = "vxEditCase3";
            // The chosen value lives in IdVidReg of the GVxod record and is read back as an int in
            // vxEditCase3_ValueChanged; CanBeEmpty false makes a choice required.
            vxEditCase3.CSRRecordFieldName = "IdVidReg";
            vxEditCase3.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditCase3", vxEditCase3);
            // Section 1 is looked up and parented under vxEditMainList, alongside vxEditRecord2,
            // although it is created after section 2.
            vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL1", true), vxEditMainList);
            vxEditSvedULEGRUL1.CSRControlName = "1 Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
            vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
            vxEditSvedULEGRUL1.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
            vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
            vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
            vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
            vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            vxEditSvedULEGRUL1.CSRRecordName = "";
            vxEditSvedULEGRUL1.CSRScipGVxod = false;
            vxEditSvedULEGRUL1.IsVisible = true;
            vxEditSvedULEGRUL1.CSRSkipValidate = false;
            vxEditSvedULEGRUL1.CanBeEmpty = false;
            vxEditSvedULEGRUL1.Enabled = true;
            vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            vxEditSvedULEGRUL1.Colapsable = false;
            vxEditSvedULEGRUL1.Colapsed = false;
            vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            vxEditSvedULEGRUL1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
            // The wrapper is built and registered first. The main validator is then created from
            // the same control lookup with the same bindings and is joined to the wrapper via
            // MainValidator.
            vxEditMultiListDolgnFL110011M = new MultiValidatorDolgn(control?.FindControl("vxEditMultiListDolgnFL110011", true), this);
            vxEditMultiListDolgnFL110011M.CSRControlName = "Лист А";
            vxEditMultiListDolgnFL110011M.CSRCaptionPoint = "";
            vxEditMultiListDolgnFL110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
            vxEditMultiListDolgnFL110011M.CSRRecordType = "CSRObjectUL";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent = false;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent2 = false;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterField = "IdVidObj";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterField2 = "";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue = 0;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue1 = 103;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue2 = "";
            vxEditMultiListDolgnFL110011M.CSRRecordName = "Dolgn";
            vxEditMultiListDolgnFL110011M.CSRScipGVxod = false;
            vxEditMultiListDolgnFL110011M.IsVisible = true;
            vxEditMultiListDolgnFL110011M.CSRSkipValidate = false;
            vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
            vxEditMultiListDolgnFL110011M.Enabled = true;
            // Name matches the key used in Controls.Add and in the control lookup, not the field
            // name, which ends in M.
            vxEditMultiListDolgnFL110011M.Name = "vxEditMultiListDolgnFL110011";
            vxEditMultiListDolgnFL110011M.CSRAutoIncrementField = "Num";
            vxEditMultiListDolgnFL110011M.VxInfo = "";
            vxEditMultiListDolgnFL110011M.VxForm = "Форма Р15016";
            vxEditMultiListDolgnFL110011M.VxList = "Лист А";
            vxEditMultiListDolgnFL110011M.CaptionPointStart = 0;

            Controls.Add("vxEditMultiListDolgnFL110011", vxEditMultiListDolgnFL110011M);
            // Uses the same control and the same parent (the form) as the wrapper, with the same
            // captions and filter.
            vxEditMultiListDolgnFL110011 = new vxListDolgn11001_(control?.FindControl("vxEditMultiListDolgnFL110011", true), this);
            vxEditMultiListDolgnFL110011.CSRControlName = "Лист А";
            vxEditMultiListDolgnFL110011.CSRCaptionPoint = "";
            vxEditMultiListDolgnFL110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
            vxEditMultiListDolgnFL110011.CSRRecordType = "CSRObjectUL";
            vxEditMultiListDolgnFL110011.CSRRecordFilterByParent = false;
            vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2 = false;
            vxEditMultiListDolgnFL110011.CSRRecordFilterField = "IdVidObj";
            vxEditMultiListDolgnFL110011.CSRRecordFilterField2 = "";
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue = 0;
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue1 = 103;
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = "";
            vxEditMultiListDolgnFL110011.CSRRecordName = "Dolgn";
            vxEditMultiListDolgnFL110011.CSRScipGVxod = false;
            vxEditMultiListDolgnFL110011.IsVisible = true;
            vxEditMultiListDolgnFL110011.CSRSkipValidate = false;
            vxEditMultiListDolgnFL110011.CanBeEmpty = true;
            vxEditMultiListDolgnFL110011.Enabled = true;
            vxEditMultiListDolgnFL110011.Name = "vxEditMultiListDolgnFL110011";
            // NeedDUL, ShowClosedSved and ShowOGRNIP are set only on the main validator, not on
            // the wrapper.
            vxEditMultiListDolgnFL110011.NeedDUL = true;
            vxEditMultiListDolgnFL110011.ShowClosedSved = true;
            vxEditMultiListDolgnFL110011.ShowOGRNIP = true;
            vxEditMultiListDolgnFL110011.CSRAutoIncrementField = "Num";
            vxEditMultiListDolgnFL110011.VxInfo = "";
            vxEditMultiListDolgnFL110011.VxForm = "Форма Р15016";
            vxEditMultiListDolgnFL110011.VxList = "Лист А";
            vxEditMultiListDolgnFL110011.CaptionPointStart = 0;

            // vxEditCase3_ValueChanged changes only the wrapper, never this main validator
            // directly.
            vxEditMultiListDolgnFL110011M.MainValidator = vxEditMultiListDolgnFL110011;
            // Sheet B has no wrapper. It is a single validator added straight to Controls, with
            // CanBeEmpty true, and vxListObjection1_ValidateCSR checks whether it is filled.
            vxListObjection1 = new vxListObjection_(control?.FindControl("vxListObjection1", true), this);
            vxListObjection1.CSRControlName = "Лист Б";
            vxListObjection1.CSRCaptionPoint = "";
            vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            vxListObjection1.CSRRecordType = "";
            vxListObjection1.CSRRecordFilterByParent = false;
            vxListObjection1.CSRRecordFilterByParent2 = false;
            vxListObjection1.CSRRecordFilterField = "";
            vxListObjection1.CSRRecordFilterField2 = "";
            vxListObjection1.CSRRecordFilterValue = 0;
            vxListObjection1.CSRRecordFilterValue1 = 0;
            vxListObjection1.CSRRecordFilterValue2 = "";
            vxListObjection1.CSRRecordName = "";
            vxListObjection1.CSRScipGVxod = false;
            vxListObjection1.IsVisible = true;
            vxListObjection1.CSRSkipValidate = false;
            vxListObjection1.CanBeEmpty = true;
            vxListObjection1.Enabled = true;
            vxListObjection1.Name = "vxListObjection1";
            vxListObjection1.VxInfo = "";
            vxListObjection1.VxForm = "Форма Р15016";
            vxListObjection1.VxList = "Лист Б";
            vxListObjection1.CaptionPointStart = 0;

            Controls.Add("vxListObjection1", vxListObjection1);
            // Sheet В follows the same wrapper and main pattern, bound to GOtpr records and marked
            // as not allowed to be empty.
            vxListZayav1516171M = new TableListValidator(control?.FindControl("vxListZayav1516171", true), this);
            vxListZayav1516171M.CSRControlName = "Лист В";
            vxListZayav1516171M.CSRCaptionPoint = "";
            vxListZayav1516171M.CSRCaption = "Сведения о заявителе";
            vxListZayav1516171M.CSRRecordType = "CSRObjectUL";
            vxListZayav1516171M.CSRRecordFilterByParent = false;
            vxListZayav1516171M.CSRRecordFilterByParent2 = false;
            vxListZayav1516171M.CSRRecordFilterField = "";
            vxListZayav1516171M.CSRRecordFilterField2 = "";
            vxListZayav1516171M.CSRRecordFilterValue = 0;
            vxListZayav1516171M.CSRRecordFilterValue1 = 0;
            vxListZayav1516171M.CSRRecordFilterValue2 = "";
            vxListZayav1516171M.CSRRecordName = "GOtpr";
            vxListZayav1516171M.CSRScipGVxod = false;
            vxListZayav1516171M.IsVisible = true;
            vxListZayav1516171M.CSRSkipValidate = false;
            vxListZayav1516171M.CanBeEmpty = false;
            vxListZayav1516171M.Enabled = true;
            vxListZayav1516171M.Name = "vxListZayav1516171";
            vxListZayav1516171M.CSRAutoIncrementField = "Num";
            vxListZayav1516171M.VxInfo = "";
            vxListZayav1516171M.VxForm = "Форма Р15016";
            vxListZayav1516171M.VxList = "Лист В";
            vxListZayav1516171M.CaptionPointStart = 0;

            Controls.Add("vxListZayav1516171", vxListZayav1516171M);
            // Created from the same control as the wrapper with identical settings, and linked to
            // it below.
            vxListZayav1516171 = new VxListZayav151617_(control?.FindControl("vxListZayav1516171", true), this);
            vxListZayav1516171.CSRControlName = "Лист В";
            vxListZayav1516171.CSRCaptionPoint = "";
            vxListZayav1516171.CSRCaption = "Сведения о заявителе";
            vxListZayav1516171.CSRRecordType = "CSRObjectUL";
            vxListZayav1516171.CSRRecordFilterByParent = false;
            vxListZayav1516171.CSRRecordFilterByParent2 = false;
            vxListZayav1516171.CSRRecordFilterField = "";
            vxListZayav1516171.CSRRecordFilterField2 = "";
            vxListZayav1516171.CSRRecordFilterValue = 0;
            vxListZayav1516171.CSRRecordFilterValue1 = 0;
            vxListZayav1516171.CSRRecordFilterValue2 = "";
            vxListZayav1516171.CSRRecordName = "GOtpr";
            vxListZayav1516171.CSRScipGVxod = false;
            vxListZayav1516171.IsVisible = true;
            vxListZayav1516171.CSRSkipValidate = false;
            vxListZayav1516171.CanBeEmpty = false;
            vxListZayav1516171.Enabled = true;
            vxListZayav1516171.Name = "vxListZayav1516171";
            vxListZayav1516171.CSRAutoIncrementField = "Num";
            vxListZayav1516171.VxInfo = "";
            vxListZayav1516171.VxForm = "Форма Р15016";
            vxListZayav1516171.VxList = "Лист В";
            vxListZayav1516171.CaptionPointStart = 0;

            vxListZayav1516171M.MainValidator = vxListZayav1516171;
            // The document list repeats the pattern. Wrapper and main share one control lookup and
            // identical settings, and both are marked as not allowed to be empty.
            vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1M.CSRControlName = "Документы";
            vxEditListDoc1M.CSRCaptionPoint = "";
            vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1M.CSRRecordFilterByParent = false;
            vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            vxEditListDoc1M.CSRRecordFilterField = "";
            // This section filters on the second pair only: FilterField2 is VidPost, and
            // FilterValue2 holds the string 1|2|3|4.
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
            vxEditListDoc1M.Name = "vxEditListDoc1";
            vxEditListDoc1M.VxInfo = "";
            vxEditListDoc1M.VxForm = "Форма Р15016";
            vxEditListDoc1M.VxList = "Документы";
            vxEditListDoc1M.CaptionPointStart = 0;

            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
            vxEditListDoc1.CSRControlName = "Документы";
            vxEditListDoc1.CSRCaptionPoint = "";
            vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            vxEditListDoc1.CSRRecordFilterByParent = false;
            vxEditListDoc1.CSRRecordFilterByParent2 = false;
            vxEditListDoc1.CSRRecordFilterField = "";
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
            vxEditListDoc1.VxInfo = "";
            vxEditListDoc1.VxForm = "Форма Р15016";
            vxEditListDoc1.VxList = "Документы";
            vxEditListDoc1.CaptionPointStart = 0;

            // After this last link, every wrapper added to Controls has its main validator set.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            // Comment section bound to CSRObjectGVxod; it is the only section in this class that
            // sets CSRCaptionPointSkip to false.
            vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this);
            vxComment1.CSRControlName = "Комментарии к входящему";
            vxComment1.CSRCaptionPoint = "";
            vxComment1.CSRCaption = "Комментарии к входящему";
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
            vxComment1.CanBeEmpty = false;
            vxComment1.Enabled = true;
            vxComment1.Name = "vxComment1";
            vxComment1.Colapsable = false;
            vxComment1.Colapsed = false;
            vxComment1.CSRCaptionPointSkip = false;
            vxComment1.CSRCaptionPointStart = 0;
            vxComment1.CSRCaptionInvisible = false;

            Controls.Add("vxComment1", vxComment1);
            //main
            CSRControlName = "Форма Р15016";
            // The form's own settings follow all children. It binds to the UL record on
            // CSRObjectGVxod, takes the name R15001 and turns CsrCaptionAutoSet off.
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
            CSRRecordName = "UL";
            CSRScipGVxod = false;
            IsVisible = true;
            CSRSkipValidate = false;
            CanBeEmpty = false;
            Enabled = true;
            Name = "R15001";
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// Runs with the incoming record before it is applied. If the base refuses, it returns
        /// false at once and makes none of its own adjustments.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod))
                return false;
            // Equivalent to ShowNotary = !gVxod.PrzPPDGR. With PrzPPDGR true, sheet В hides its
            // notary part; with false, it shows it.
            if (gVxod.PrzPPDGR)
                vxListZayav1516171.ShowNotary = false;
            else
                vxListZayav1516171.ShowNotary = true;

            // Both sections are hidden on every binding, whatever the record's values.
            vxEditSvedReshDok1.IsVisibleEnabled = false;
            vxEditClosedSved1.IsVisibleEnabled = false;
            return true;
        }

        /// <summary>
        /// Attaches the two custom checks only after the base succeeds; if the base returns false,
        /// neither vxEditDate2 nor vxListObjection1 receives its callback from this call.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            // Plain assignment replaces any callback already set, so repeated bindings leave
            // exactly one of these checks on each control.
            vxEditDate2.ValidateCSR = vxEditDate2_ValidateCSR;
            vxListObjection1.ValidateCSR = vxListObjection1_ValidateCSR;
            return true;
        }

        /// <summary>
        /// Checks the date against the legal form of the first UL entry, passing
        /// GVxod.UL[0].OKOPF12 to BasicChecks.IsOOO, so UL must hold at least one entry.
        /// stopValidate is always false, and the result is either Ok or Error.
        /// </summary>
        private ValidateRes vxEditDate2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;

            // When PrzPPDGR is set, one error covers both cases: an empty date for an OOO and a
            // filled one for any other legal form. The two checks below cover them otherwise.
            if (GVxod.PrzPPDGR && vxEditDate2.IsEmpty() == BasicChecks.IsOOO(GVxod.UL[0].OKOPF12.Value))
            {
                mes = "Внимание! Поле заполняется в обязательном порядке для OOO, а для ЮЛ с другой ОПФ – не заполняется";
                res = ValidateRes.Error;
            }
            else if (vxEditDate2.IsEmpty() && BasicChecks.IsOOO(GVxod.UL[0].OKOPF12.Value))
            {
                // In practice this fires only when PrzPPDGR is false, because when it is set the
                // first branch already catches this case. For example, an OOO with no date gets
                // this error, while an OOO with a date falls through to Ok.
                mes = "Для ООО поле должно быть заполнено";
                res = ValidateRes.Error;
            }
            else if (!vxEditDate2.IsEmpty() && !BasicChecks.IsOOO(GVxod.UL[0].OKOPF12.Value))
            {
                // Likewise reached in practice only when PrzPPDGR is false. A filled date on a
                // non-OOO legal form gets this error, while an empty date on such a form returns
                // Ok.
                mes = "Поле не должно быть заполнено. Оно заполняется только для ООО";
                res = ValidateRes.Error;
            }
            return res;
        }

        /// <summary>
        /// Applies only when GVxod.PrzPPDGR is set and otherwise returns Ok. It compares whether
        /// sheet B is filled with whether the first UL entry has any ClosedSved item with IdStatus
        /// equal to 1. A mismatch yields a Warning, never an Error.
        /// </summary>
        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var res = ValidateRes.Ok;

            if (GVxod.PrzPPDGR)
            {
                if (!vxListObjection1.IsEmpty())
                {
                    // A filled sheet with zero matching ClosedSved entries triggers this warning,
                    // for example when every entry has IdStatus 2 or the list is empty.
                    if (
                        GVxod.UL[0].ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0
                        )
                    {
                        mes = "Может заполняться только в случае, если на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Warning;
                    }

                }
                else
                {
                    // An empty sheet while at least one ClosedSved entry has IdStatus 1 triggers
                    // the opposite warning; an empty sheet with no matching entry stays Ok.
                    if (
                        GVxod.UL[0].ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0
                        )
                    {
                        mes = "Лист должен быть заполнен, т.к. на форме проставлен признак Ограничение доступа к сведениям";
                        res = ValidateRes.Warning;
                    }
                }

            }
            // At most one message is produced, because the filled and empty branches exclude each
            // other.
            return res;
        }

        /// <summary>
        /// Calls the base first, then hooks vxEditCase3 changes and runs the handler once with a
        /// null sender, so the sections match the value already loaded. The base result is returned
        /// unchanged, and the hook is set even when that result is false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();
            vxEditCase3.ValueChanged = vxEditCase3_ValueChanged;
            // The handler never reads sender, so passing null is harmless.
            vxEditCase3_ValueChanged(null);
            return result;
        }

        /// <summary>
        /// Maps the selected value of vxEditCase3 to a layout: the date and its caption block are
        /// shown or hidden, sheet A is enabled or disabled and made required or optional, and sheet
        /// B is enabled or disabled. In every case here, hiding the date or disabling a sheet also
        /// clears its data.
        /// </summary>
        private void vxEditCase3_ValueChanged(object sender)
        {
            // Any value not listed below, including one from a record with no choice made, falls
            // into the default branch.
            switch (vxEditCase3.Field.AsInt)
            {
                // Date and caption block shown; sheet A disabled, made optional and cleared; sheet
                // B cleared and disabled.
                case 141011:
                    vxEditDate2.IsVisibleEnabled = true;
                    vxEditBase2.IsVisibleEnabled = true;
                    vxEditMultiListDolgnFL110011M.Enabled = false;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxEditMultiListDolgnFL110011M.Clear();
                    vxListObjection1.Clear();
                    vxListObjection1.Enabled = false;
                    break;

                // Date hidden and cleared; sheet A enabled and required, one of only two cases
                // that set CanBeEmpty to false; sheet B enabled.
                case 141241:
                    vxEditDate2.IsVisibleEnabled = false;
                    vxEditDate2.Clear();
                    vxEditBase2.IsVisibleEnabled = false;
                    vxEditMultiListDolgnFL110011M.Enabled = true;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = false;
                    vxListObjection1.Enabled = true;
                    break;

                // Everything shown and enabled, with sheet A required; together with 141241, the
                // only case where sheet A may not be empty.
                case 141251:
                    vxEditDate2.IsVisibleEnabled = true;
                    vxEditBase2.IsVisibleEnabled = true;
                    vxEditMultiListDolgnFL110011M.Enabled = true;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = false;
                    vxListObjection1.Enabled = true;
                    break;

                // Like 141011, except the date and caption block are also hidden and the date is
                // cleared; both sheets are disabled and emptied.
                case 141052:
                    vxEditDate2.IsVisibleEnabled = false;
                    vxEditBase2.IsVisibleEnabled = false;
                    vxEditDate2.Clear();
                    vxEditMultiListDolgnFL110011M.Enabled = false;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxEditMultiListDolgnFL110011M.Clear();
                    vxListObjection1.Clear();
                    vxListObjection1.Enabled = false;
                    break;

                // Date shown; sheet A enabled but optional; sheet B cleared and disabled.
                case 141231:
                    vxEditDate2.IsVisibleEnabled = true;
                    vxEditBase2.IsVisibleEnabled = true;
                    vxEditMultiListDolgnFL110011M.Enabled = true;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxListObjection1.Clear();
                    vxListObjection1.Enabled = false;
                    break;

                // Date hidden and cleared; both sheets enabled, with sheet A optional.
                case 141062:
                    vxEditDate2.IsVisibleEnabled = false;
                    vxEditBase2.IsVisibleEnabled = false;
                    vxEditDate2.Clear();
                    vxEditMultiListDolgnFL110011M.Enabled = true;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxListObjection1.Enabled = true;
                    break;

                // Same as 141052 for the date and sheet A, but sheet B stays enabled and keeps its
                // data.
                case 142011:
                    vxEditDate2.IsVisibleEnabled = false;
                    vxEditBase2.IsVisibleEnabled = false;
                    vxEditDate2.Clear();
                    vxEditMultiListDolgnFL110011M.Enabled = false;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxEditMultiListDolgnFL110011M.Clear();
                    vxListObjection1.Enabled = true;
                    break;

                // Clears nothing and leaves vxEditBase2 as the previous value set it. For example,
                // moving from 141241 to an unlisted value shows the date again while the caption
                // block stays hidden. Both sheets are enabled, and sheet A is optional.
                default:
                    vxEditDate2.IsVisibleEnabled = true;
                    vxEditMultiListDolgnFL110011M.Enabled = true;
                    vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                    vxListObjection1.Enabled = true;
                    break;

            }
        }

    }
}
