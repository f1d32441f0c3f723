/*
 * Builds the validator tree for the 470 registration form and adjusts its rules to the kind of
 * registration being entered. The constructor wraps each named control of the supplied control
 * tree in a typed validator. It gives each one captions, record bindings and emptiness rules, and
 * attaches it under its parent through Controls.Add, so the validator tree follows the control
 * hierarchy. When an incoming record is set, BeforeSetGVxod runs after the base check and, by
 * registration kind, changes which sections are shown or required. For the two conversion kinds it
 * also prefills the entity's new full and short names from its current name, using four
 * prefix-rewriting helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form-level validator. Its fields keep the child validators so that BeforeSetGVxod can change
    /// their rules after construction.
    /// </summary>
    public class R470_ : VxEditForm_
    {
        /// <summary>
        /// Section 2, the entity's names after registration. It is bound to the NameUL record, and
        /// BeforeSetGVxod hides it or makes it required depending on the registration kind.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Nested record inside section 2 for the short name, bound to NameCE entries filtered on
        /// IdType.
        /// </summary>
        public VxEditRecord_ vxEditBase1;
        public VxEditText_ vEsSortName1;
        public VxEditText_ EditNameUL1;
        public VxEditRecord_ vxEditRecord3;
        public VxEditText_ eNamep;
        /// <summary>
        /// The INN and OGRN validators are typed, and their masks are set in the constructor.
        /// </summary>
        public VxEditINN_ eInn;
        public VxEditGRN_ eOgrn;
        /// <summary>
        /// Wrapper registered in the form's Controls for the foreign founders list. The
        /// VxListUL470_ in the next field is linked to it as MainValidator and is not added to
        /// Controls itself.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListUL4701M;
        public VxListUL470_ vxListUL4701;
        /// <summary>
        /// Wrapper for the documents list, paired with the VxEditListDoc_ in the next field in the
        /// same way as the founders list.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment1;
        /// <summary>
        /// Each child wraps the control found by first searching for its parent's name and then for
        /// its own name, both with the true flag. When control is null, the ?. short-circuits the
        /// whole chain and null is passed instead. Each parent is configured before its children
        /// are attached. The creation order follows the tree: main list, section 2 with its nested
        /// short-name record, section 1, then the two lists and the comment.
        /// </summary>
        public R470_(IValidator control, Validator parent)
            : base(control, parent)
        {
			// vxEditMainList is not created here and comes from the base class. It is bound to the
			// CSRObjectUL record and may not be empty.
			vxEditMainList.CSRControlName = "Титульный лист";
			vxEditMainList.CSRCaptionPoint = "";
			vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений на основании исполнения требований \r\nФедерального закона от 04.08.2023 № 470-ФЗ";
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
			vxEditMainList.VxForm = "Форма 470-ФЗ";
			vxEditMainList.VxList = "Титульный лист";
			vxEditMainList.CaptionPointStart = 0;
			vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true), vxEditMainList);

			
			vxEditRecord2.CSRControlName = "2 Наименования ЮЛ после осуществления рег.действий";
			vxEditRecord2.CSRCaptionPoint = "2";
			vxEditRecord2.CSRCaption = "Наименования ЮЛ после осуществления рег.действий";
			vxEditRecord2.CSRRecordType = "";
			vxEditRecord2.CSRRecordFilterByParent = false;
			vxEditRecord2.CSRRecordFilterByParent2 = false;
			vxEditRecord2.CSRRecordFilterField = "";
			vxEditRecord2.CSRRecordFilterField2 = "";
			vxEditRecord2.CSRRecordFilterValue = 0;
			vxEditRecord2.CSRRecordFilterValue1 = 0;
			vxEditRecord2.CSRRecordFilterValue2 = "";
			vxEditRecord2.CSRRecordName = "NameUL";
			vxEditRecord2.CSRScipGVxod = false;
			vxEditRecord2.IsVisible = true;
			vxEditRecord2.CSRSkipValidate = false;
			// Section 2 may be empty by default. Both conversion kinds in BeforeSetGVxod make it
			// visible and required.
			vxEditRecord2.CanBeEmpty = true;
			vxEditRecord2.Enabled = true;
			vxEditRecord2.Name = "vxEditRecord2";
			vxEditRecord2.Colapsable = false;
			vxEditRecord2.Colapsed = false;
			vxEditRecord2.CSRCaptionPointSkip = true;
			vxEditRecord2.CSRCaptionPointStart = 0;
			vxEditRecord2.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditRecord2",vxEditRecord2);
            vxEditBase1 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase1", true), vxEditRecord2);

			
			vxEditBase1.CSRControlName = "";
			vxEditBase1.CSRCaptionPoint = "";
			vxEditBase1.CSRCaption = " ";
			vxEditBase1.CSRRecordType = "CSRObjectUL";
			vxEditBase1.CSRRecordFilterByParent = false;
			vxEditBase1.CSRRecordFilterByParent2 = false;
			vxEditBase1.CSRRecordFilterField = "IdType";
			vxEditBase1.CSRRecordFilterField2 = "";
			vxEditBase1.CSRRecordFilterValue = 0;
			vxEditBase1.CSRRecordFilterValue1 = 2;
			vxEditBase1.CSRRecordFilterValue2 = "";
			vxEditBase1.CSRRecordName = "NameCE";
			vxEditBase1.CSRScipGVxod = false;
			vxEditBase1.IsVisible = true;
			vxEditBase1.CSRSkipValidate = false;
			vxEditBase1.CanBeEmpty = false;
			vxEditBase1.Enabled = true;
			vxEditBase1.Name = "vxEditBase1";
			vxEditBase1.Colapsable = false;
			vxEditBase1.Colapsed = false;
			vxEditBase1.CSRCaptionPointSkip = true;
			vxEditBase1.CSRCaptionPointStart = 0;
			// Unlike its siblings, this record's caption is hidden, and its caption text is a
			// single space.
			vxEditBase1.CSRCaptionInvisible = true;
			vxEditRecord2.Controls.Add("vxEditBase1",vxEditBase1);
            vEsSortName1 = new VxEditText_(control?.FindControl("vxEditBase1", true).FindControl("vEsSortName1", true), vxEditBase1);

			
			vEsSortName1.CSRControlName = " Сокращенное";
			vEsSortName1.CSRCaptionPoint = "";
			vEsSortName1.CSRCaption = "Сокращенное";
			vEsSortName1.CSRRecordType = "";
			vEsSortName1.CSRRecordFilterByParent = false;
			vEsSortName1.CSRRecordFilterByParent2 = false;
			vEsSortName1.CSRRecordFilterField = "";
			vEsSortName1.CSRRecordFilterField2 = "";
			vEsSortName1.CSRRecordFilterValue = 0;
			vEsSortName1.CSRRecordFilterValue1 = 0;
			vEsSortName1.CSRRecordFilterValue2 = "";
			vEsSortName1.CSRRecordName = "";
			vEsSortName1.CSRScipGVxod = false;
			vEsSortName1.IsVisible = true;
			vEsSortName1.CSRSkipValidate = false;
			vEsSortName1.CanBeEmpty = false;
			vEsSortName1.Enabled = true;
			vEsSortName1.Name = "vEsSortName1";
			// Binds to the Name field of the NameCE entry that vxEditBase1 selects, which is the
			// short name that BeforeSetGVxod may prefill.
			vEsSortName1.CSRRecordFieldName = "Name";
			vEsSortName1.CSRCaptionInvisible = false;
			vxEditBase1.Controls.Add("vEsSortName1",vEsSortName1);
            // Attached directly to section 2 rather than to vxEditBase1, so it reads NameP from
            // the NameUL record. That is the full name BeforeSetGVxod may prefill.
            EditNameUL1 = new VxEditText_(control?.FindControl("vxEditRecord2", true).FindControl("EditNameUL1", true), vxEditRecord2);

			
			EditNameUL1.CSRControlName = " Полное";
			EditNameUL1.CSRCaptionPoint = "";
			EditNameUL1.CSRCaption = "Полное";
			EditNameUL1.CSRRecordType = "";
			EditNameUL1.CSRRecordFilterByParent = false;
			EditNameUL1.CSRRecordFilterByParent2 = false;
			EditNameUL1.CSRRecordFilterField = "";
			EditNameUL1.CSRRecordFilterField2 = "";
			EditNameUL1.CSRRecordFilterValue = 0;
			EditNameUL1.CSRRecordFilterValue1 = 0;
			EditNameUL1.CSRRecordFilterValue2 = "";
			EditNameUL1.CSRRecordName = "";
			EditNameUL1.CSRScipGVxod = false;
			EditNameUL1.IsVisible = true;
			EditNameUL1.CSRSkipValidate = false;
			EditNameUL1.CanBeEmpty = false;
			EditNameUL1.Enabled = true;
			EditNameUL1.Name = "EditNameUL1";
			EditNameUL1.CSRRecordFieldName = "NameP";
			EditNameUL1.CSRCaptionInvisible = false;
			vxEditRecord2.Controls.Add("EditNameUL1",EditNameUL1);
			// Section 1, the entity's current details as held in the register. Its CSRRecordName
			// is empty, unlike section 2.
			vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord3", true), vxEditMainList);

			
			vxEditRecord3.CSRControlName = "1 Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
			vxEditRecord3.CSRCaptionPoint = "1";
			vxEditRecord3.CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
			vxEditRecord3.CSRRecordType = "";
			vxEditRecord3.CSRRecordFilterByParent = false;
			vxEditRecord3.CSRRecordFilterByParent2 = false;
			vxEditRecord3.CSRRecordFilterField = "";
			vxEditRecord3.CSRRecordFilterField2 = "";
			vxEditRecord3.CSRRecordFilterValue = 0;
			vxEditRecord3.CSRRecordFilterValue1 = 0;
			vxEditRecord3.CSRRecordFilterValue2 = "";
			vxEditRecord3.CSRRecordName = "";
			vxEditRecord3.CSRScipGVxod = false;
			vxEditRecord3.IsVisible = true;
			vxEditRecord3.CSRSkipValidate = false;
			vxEditRecord3.CanBeEmpty = false;
			vxEditRecord3.Enabled = true;
			vxEditRecord3.Name = "vxEditRecord3";
			vxEditRecord3.Colapsable = false;
			vxEditRecord3.Colapsed = false;
			vxEditRecord3.CSRCaptionPointSkip = true;
			vxEditRecord3.CSRCaptionPointStart = 0;
			vxEditRecord3.CSRCaptionInvisible = false;
			vxEditMainList.Controls.Add("vxEditRecord3",vxEditRecord3);
            eNamep = new VxEditText_(control?.FindControl("vxEditRecord3", true).FindControl("eNamep", true), vxEditRecord3);

			
			eNamep.CSRControlName = " Полное наименование на русском языке ";
			eNamep.CSRCaptionPoint = "";
			eNamep.CSRCaption = "Полное наименование на русском языке\r\n";
			eNamep.CSRRecordType = "";
			eNamep.CSRRecordFilterByParent = false;
			eNamep.CSRRecordFilterByParent2 = false;
			eNamep.CSRRecordFilterField = "";
			eNamep.CSRRecordFilterField2 = "";
			eNamep.CSRRecordFilterValue = 0;
			eNamep.CSRRecordFilterValue1 = 0;
			eNamep.CSRRecordFilterValue2 = "";
			eNamep.CSRRecordName = "";
			eNamep.CSRScipGVxod = false;
			eNamep.IsVisible = true;
			eNamep.CSRSkipValidate = false;
			eNamep.CanBeEmpty = false;
			eNamep.Enabled = true;
			eNamep.Name = "eNamep";
			// Reads the NameP field like EditNameUL1, but under section 1 rather than under the
			// NameUL record.
			eNamep.CSRRecordFieldName = "NameP";
			eNamep.CSRCaptionInvisible = false;
			vxEditRecord3.Controls.Add("eNamep",eNamep);
            eInn = new VxEditINN_(control?.FindControl("vxEditRecord3", true).FindControl("eInn", true), vxEditRecord3);

			
			eInn.CSRControlName = " ИНН";
			eInn.CSRCaptionPoint = "";
			eInn.CSRCaption = "ИНН";
			eInn.CSRRecordType = "";
			eInn.CSRRecordFilterByParent = false;
			eInn.CSRRecordFilterByParent2 = false;
			eInn.CSRRecordFilterField = "";
			eInn.CSRRecordFilterField2 = "";
			eInn.CSRRecordFilterValue = 0;
			eInn.CSRRecordFilterValue1 = 0;
			eInn.CSRRecordFilterValue2 = "";
			eInn.CSRRecordName = "";
			eInn.CSRScipGVxod = false;
			eInn.IsVisible = true;
			eInn.CSRSkipValidate = false;
			eInn.CanBeEmpty = false;
			eInn.Enabled = true;
			eInn.Name = "eInn";
			// Ten mask positions for the INN value.
			eInn.Mask = "nnnnnnnnnn";
			eInn.CSRRecordFieldName = "INN";
			eInn.CSRCaptionInvisible = false;
			vxEditRecord3.Controls.Add("eInn",eInn);
            eOgrn = new VxEditGRN_(control?.FindControl("vxEditRecord3", true).FindControl("eOgrn", true), vxEditRecord3);

			
			eOgrn.CSRControlName = " ОГРН";
			eOgrn.CSRCaptionPoint = "";
			eOgrn.CSRCaption = "ОГРН";
			eOgrn.CSRRecordType = "";
			eOgrn.CSRRecordFilterByParent = false;
			eOgrn.CSRRecordFilterByParent2 = false;
			eOgrn.CSRRecordFilterField = "";
			eOgrn.CSRRecordFilterField2 = "";
			eOgrn.CSRRecordFilterValue = 0;
			eOgrn.CSRRecordFilterValue1 = 0;
			eOgrn.CSRRecordFilterValue2 = "";
			eOgrn.CSRRecordName = "";
			eOgrn.CSRScipGVxod = false;
			eOgrn.IsVisible = true;
			eOgrn.CSRSkipValidate = false;
			eOgrn.CanBeEmpty = false;
			eOgrn.Enabled = true;
			eOgrn.Name = "eOgrn";
			// Thirteen mask positions for the OGRN value.
			eOgrn.Mask = "nnnnnnnnnnnnn";
			eOgrn.CSRRecordFieldName = "OGRN";
			eOgrn.CSRCaptionInvisible = false;
			vxEditRecord3.Controls.Add("eOgrn",eOgrn);
			// Found by name from the form's root control, not through a parent chain, because both
			// lists and the comment sit directly under the form.
			vxListUL4701M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxListUL4701", true), this);

			
			vxListUL4701M.CSRControlName = "Ин.ЮЛ";
			vxListUL4701M.CSRCaptionPoint = "";
			vxListUL4701M.CSRCaption = "Иностранные учредители";
			vxListUL4701M.CSRRecordType = "CSRObjectUL";
			vxListUL4701M.CSRRecordFilterByParent = false;
			vxListUL4701M.CSRRecordFilterByParent2 = false;
			// Rows are filtered on two fields: IdStatus with the value 3 and IdVidObj with the
			// value "2".
			vxListUL4701M.CSRRecordFilterField = "IdStatus";
			vxListUL4701M.CSRRecordFilterField2 = "IdVidObj";
			vxListUL4701M.CSRRecordFilterValue = 0;
			vxListUL4701M.CSRRecordFilterValue1 = 3;
			vxListUL4701M.CSRRecordFilterValue2 = "2";
			vxListUL4701M.CSRRecordName = "Uchr";
			vxListUL4701M.CSRScipGVxod = false;
			vxListUL4701M.IsVisible = true;
			vxListUL4701M.CSRSkipValidate = false;
			// Optional by default. The termination kind in BeforeSetGVxod makes this list
			// required, and the other three handled kinds make it optional again.
			vxListUL4701M.CanBeEmpty = true;
			vxListUL4701M.Enabled = true;
			vxListUL4701M.Name = "vxListUL4701";
			// Num is the field auto-incremented for rows added to the list.
			vxListUL4701M.CSRAutoIncrementField = "Num";
			vxListUL4701M.VxInfo = "";
			vxListUL4701M.VxForm = "Форма 470-ФЗ";
			vxListUL4701M.VxList = "Ин.ЮЛ";
			vxListUL4701M.CaptionPointStart = 0;
			// Only the wrapper enters Controls. The typed list created next is reached through its
			// MainValidator link.
			this.Controls.Add("vxListUL4701",vxListUL4701M);
            vxListUL4701 = new VxListUL470_(control?.FindControl("vxListUL4701", true), this);
			vxListUL4701M.MainValidator = vxListUL4701;

			
			
			// Every property in this block repeats the wrapper's value, so both objects describe
			// the same list with the same filters.
			vxListUL4701.CSRControlName = "Ин.ЮЛ";
			vxListUL4701.CSRCaptionPoint = "";
			vxListUL4701.CSRCaption = "Иностранные учредители";
			vxListUL4701.CSRRecordType = "CSRObjectUL";
			vxListUL4701.CSRRecordFilterByParent = false;
			vxListUL4701.CSRRecordFilterByParent2 = false;
			vxListUL4701.CSRRecordFilterField = "IdStatus";
			vxListUL4701.CSRRecordFilterField2 = "IdVidObj";
			vxListUL4701.CSRRecordFilterValue = 0;
			vxListUL4701.CSRRecordFilterValue1 = 3;
			vxListUL4701.CSRRecordFilterValue2 = "2";
			vxListUL4701.CSRRecordName = "Uchr";
			vxListUL4701.CSRScipGVxod = false;
			vxListUL4701.IsVisible = true;
			vxListUL4701.CSRSkipValidate = false;
			vxListUL4701.CanBeEmpty = true;
			vxListUL4701.Enabled = true;
			vxListUL4701.Name = "vxListUL4701";
			vxListUL4701.CSRAutoIncrementField = "Num";
			vxListUL4701.VxInfo = "";
			vxListUL4701.VxForm = "Форма 470-ФЗ";
			vxListUL4701.VxList = "Ин.ЮЛ";
			vxListUL4701.CaptionPointStart = 0;
			// Same wrapper-plus-typed-validator pairing as the founders list, bound to the GDok
			// record of the incoming object.
			vxEditListDoc1M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator(control?.FindControl("vxEditListDoc1", true), this);

			
			vxEditListDoc1M.CSRControlName = "Документы";
			vxEditListDoc1M.CSRCaptionPoint = "";
			vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
			vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
			vxEditListDoc1M.CSRRecordFilterByParent = false;
			vxEditListDoc1M.CSRRecordFilterByParent2 = false;
			vxEditListDoc1M.CSRRecordFilterField = "";
			vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
			vxEditListDoc1M.CSRRecordFilterValue = 0;
			vxEditListDoc1M.CSRRecordFilterValue1 = 0;
			// The VidPost filter value lists three alternatives separated by the | character.
			vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1M.CSRRecordName = "GDok";
			vxEditListDoc1M.CSRScipGVxod = false;
			vxEditListDoc1M.IsVisible = true;
			vxEditListDoc1M.CSRSkipValidate = false;
			// The documents list must not be empty, and none of the registration kinds handled in
			// BeforeSetGVxod relaxes this.
			vxEditListDoc1M.CanBeEmpty = false;
			vxEditListDoc1M.Enabled = true;
			vxEditListDoc1M.Name = "vxEditListDoc1";
			vxEditListDoc1M.VxInfo = "";
			vxEditListDoc1M.VxForm = "";
			vxEditListDoc1M.VxList = "Документы";
			vxEditListDoc1M.CaptionPointStart = 0;
			this.Controls.Add("vxEditListDoc1",vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
			vxEditListDoc1M.MainValidator = vxEditListDoc1;

			
			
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
			vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
			vxEditListDoc1.CSRRecordName = "GDok";
			vxEditListDoc1.CSRScipGVxod = false;
			vxEditListDoc1.IsVisible = true;
			vxEditListDoc1.CSRSkipValidate = false;
			vxEditListDoc1.CanBeEmpty = false;
			vxEditListDoc1.Enabled = true;
			vxEditListDoc1.Name = "vxEditListDoc1";
			vxEditListDoc1.VxInfo = "";
			vxEditListDoc1.VxForm = "";
			vxEditListDoc1.VxList = "Документы";
			vxEditListDoc1.CaptionPointStart = 0;
			// Comment block bound to the incoming record type and numbered 1. Unlike the two
			// sections, its caption point is not skipped.
			vxComment1 = new VxComment_(control?.FindControl("vxComment1", true), this);

			
			vxComment1.CSRControlName = "1 Комментарии к входящему";
			vxComment1.CSRCaptionPoint = "1";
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
			this.Controls.Add("vxComment1",vxComment1);
			
            // Form-level settings are applied last, after every child exists. The form itself is
            // bound to CSRObjectUL and named R470.
            CSRControlName = "Форма 470-ФЗ";
            CSRCaptionPoint = "";
            CSRCaption = "";
            CSRRecordType = "CSRObjectUL";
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
            Name = "R470";
            CsrCaptionAutoSet = false;
        }
        /// <summary>
        /// Returns false without changing any rule when the base check rejects the record, and true
        /// in every other case. Flags are assigned only in the handled cases. For any other kind,
        /// the values from the previous call stay: after a termination record, for example, the
        /// founders list stays required until a record of another handled kind arrives.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod))
                return false;
            // The registration kind sets the rules. Termination requires founders and hides
            // section 2. Refusal of termination makes founders optional and hides section 2. Both
            // conversions make founders optional and make section 2 visible and required.
            switch (gVxod.IdVidReg.Value)
            {
                case (int)SharedTypes.REGISTRA_ID.ГКУ_Прекращение_юр_лиц:
                    {
                        vxListUL4701M.CanBeEmpty = false;
                        vxEditRecord2.IsVisibleEnabled = false;
                    }
                    break;
                case (int)SharedTypes.REGISTRA_ID.ГКУ_Отказ_от_прекращения_юр_лиц:
                    {
                        vxListUL4701M.CanBeEmpty = true;
                        vxEditRecord2.IsVisibleEnabled = false;
                    }
                    break;
                // Prefill runs only when the record has at least one UL entry and that entry has
                // no names of the given kind yet. Names already entered are never overwritten, and
                // a repeated call adds nothing.
                case (int)SharedTypes.REGISTRA_ID.ГКУ_Преобразование_ООО_в_АО:
                    {
                        vxListUL4701M.CanBeEmpty = true;
                        vxEditRecord2.IsVisibleEnabled = true;
                        vxEditRecord2.CanBeEmpty = false;
                        // UL.Any() guards the [0] index. With an empty UL list both prefills are
                        // skipped, and section 2 stays required but empty.
                        if (gVxod.UL.Any() && !gVxod.UL[0].NameUL.Any())
                        {
                            // AppendTyped adds the entry that the [0] lookups on the next lines
                            // then fill.
                            gVxod.UL[0].NameUL.AppendTyped();
                            // A fixed OKOPF12 code of 12247 is written into the new name entry.
                            gVxod.UL[0].NameUL[0].OKOPF12.Value = 12247;
                            // The source is the record's NameFIO value, rewritten by prefix. A
                            // name without a recognised prefix is copied unchanged.
                            gVxod.UL[0].NameUL[0].NameP.Value = Full_OOO_to_PAO(gVxod.NameFIO.Value);
                        }
                        if (gVxod.UL.Any() && !gVxod.UL[0].NameCE.Any())
                        {
                            gVxod.UL[0].NameCE.AppendTyped();
                            gVxod.UL[0].NameCE[0].Name.Value = OOO_to_ShortPAO(gVxod.NameFIO.Value);
                            // Status and type come from the shared enums: positive information and
                            // short-name type.
                            gVxod.UL[0].NameCE[0].IdStatus.Value = (int)SharedTypes.SPR_UL_CE_STATUS.положительные_сведения;
                            gVxod.UL[0].NameCE[0].IdType.Value = (int)SharedTypes.SPR_UL_CE_TYPE.краткое_наименование;
                        }
                    }
                    break;
                // Same steps as the previous case, but the names go through the joint-stock
                // helpers, which recognise four prefixes instead of one.
                case (int)SharedTypes.REGISTRA_ID.ГКУ_Преобразование_ЗАО_ОАО_в_ПАО:
                    {
                        vxListUL4701M.CanBeEmpty = true;
                        vxEditRecord2.IsVisibleEnabled = true;
                        vxEditRecord2.CanBeEmpty = false;
                        if (gVxod.UL.Any() && !gVxod.UL[0].NameUL.Any())
                        {
                            gVxod.UL[0].NameUL.AppendTyped();
                            gVxod.UL[0].NameUL[0].OKOPF12.Value = 12247;
                            gVxod.UL[0].NameUL[0].NameP.Value = Full_AO_to_PAO(gVxod.NameFIO.Value);
                        }
                        if (gVxod.UL.Any() && !gVxod.UL[0].NameCE.Any())
                        {
                            gVxod.UL[0].NameCE.AppendTyped();
                            gVxod.UL[0].NameCE[0].Name.Value = AO_to_ShortPAO(gVxod.NameFIO.Value);
                            gVxod.UL[0].NameCE[0].IdStatus.Value = (int)SharedTypes.SPR_UL_CE_STATUS.положительные_сведения;
                            gVxod.UL[0].NameCE[0].IdType.Value = (int)SharedTypes.SPR_UL_CE_TYPE.краткое_наименование;
                        }
                    }
                    break;    
                // Any other registration kind leaves all rules and the record as they were.
                default:
                    break;
            }
            return true;
        }

      
        /// <summary>
        /// Null, empty or whitespace input is returned as is. The prefix test runs on an
        /// upper-cased copy, so input case does not matter, but Remove works on the original, so
        /// the rest keeps its case. The 40 removed characters are exactly the prefix. For example,
        /// 'Общество с ограниченной ответственностью "X"' becomes 'ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО
        /// "X"', and the space after the prefix survives. Names without the prefix come back
        /// unchanged.
        /// </summary>
        private string Full_OOO_to_PAO(string val)
        {
            if (string.IsNullOrWhiteSpace(val)) return val;
            if (val.ToUpper().StartsWith("ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ"))
                return "ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО" + val.Remove(0, 40);
            return val;
        }

        /// <summary>
        /// Each removal count matches its prefix: 20, 32, 29 and 29 characters. No prefix begins
        /// another, so at most one branch can match and their order does not change the result. A
        /// name already starting with 'ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО' matches none of the prefixes
        /// and is returned unchanged.
        /// </summary>
        private string Full_AO_to_PAO(string val)
        {
            if (string.IsNullOrWhiteSpace(val)) return val;
            if (val.ToUpper().StartsWith("АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО" + val.Remove(0, 20);
            if (val.ToUpper().StartsWith("НЕПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО" + val.Remove(0, 32);
            if (val.ToUpper().StartsWith("ЗАКРЫТОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО" + val.Remove(0, 29);
            if (val.ToUpper().StartsWith("ОТКРЫТОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО" + val.Remove(0, 29);
            return val;
        }

        /// <summary>
        /// Same test as Full_OOO_to_PAO, but the replacement is the short form. For example,
        /// 'Общество с ограниченной ответственностью "X"' gives 'ПАО "X"', with the kept space
        /// supplying the gap.
        /// </summary>
        private string OOO_to_ShortPAO(string val)
        {
            if (string.IsNullOrWhiteSpace(val)) return val;
            if (val.ToUpper().StartsWith("ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ"))
                return "ПАО" + val.Remove(0, 40);
            return val;
        }

        /// <summary>
        /// Short-form counterpart of Full_AO_to_PAO, with the same prefixes and removal lengths.
        /// For example, 'Закрытое акционерное общество "X"' loses 29 characters and becomes 'ПАО
        /// "X"'.
        /// </summary>
        private string AO_to_ShortPAO(string val)
        {
            if (string.IsNullOrWhiteSpace(val)) return val;
            if (val.ToUpper().StartsWith("АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПАО" + val.Remove(0, 20);
            if (val.ToUpper().StartsWith("НЕПУБЛИЧНОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПАО" + val.Remove(0, 32);
            if (val.ToUpper().StartsWith("ЗАКРЫТОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПАО" + val.Remove(0, 29);
            if (val.ToUpper().StartsWith("ОТКРЫТОЕ АКЦИОНЕРНОЕ ОБЩЕСТВО"))
                return "ПАО" + val.Remove(0, 29);
            return val;
        }
    }
}
