/*
 * Builds one sheet of a form-validation tree for a legal entity's name in Russian and in English,
 * plus a block on names in other languages. The constructor creates each child control and pairs
 * it with the same-named native control found under the supplied IValidator, or with null when
 * none is given. It then sets the child's captions, record bindings and emptiness rules and
 * registers the child in its parent's Controls. After the base SetChildGVxod runs, three status
 * selectors get change handlers that show, hide, require or clear the name text beside them.
 * AfterSetGVxod then attaches per-character checks to those three texts: the short Russian name
 * rejects Latin letters, and both English names reject Cyrillic.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using System;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// The list is the root of its own tree. Top-level groups go into this.Controls and nested
    /// controls go into their group's Controls, each under a key equal to its Name.
    /// </summary>
    public class VxEditListULNameData_ : VxEditList_ 
    {             
        /// <summary>
        /// Group for the name in English; it holds the short record vxEditRecord2_2 and the full
        /// record vxEditRecord2_1.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Short English name record, filtered on IdType with CSRRecordFilterValue1 4; its text and
        /// status controls are the next two fields.
        /// </summary>
        public VxEditRecord_ vxEditRecord2_2;
        public VxEditText_ vxEditText2_2;
        public VxEditCase_ vxEditCase2_2;
        /// <summary>
        /// Full English name record, filtered on IdType with CSRRecordFilterValue1 3; its text and
        /// status controls follow.
        /// </summary>
        public VxEditRecord_ vxEditRecord2_1;
        public VxEditText_ vxEditText2_1;
        public VxEditCase_ vxEditCase2_1;
        /// <summary>
        /// Top-level block numbered 2, about names in the languages of the peoples of Russia or in
        /// foreign languages; ShowIscl is set only on this control.
        /// </summary>
        public VxEditLeng_ vxEditLeng2;
        /// <summary>
        /// Group numbered 1 for the Russian name; it holds vxEditBase1, EditNameUL1 and
        /// vxEditOPFField1.
        /// </summary>
        public VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// Record control for the short Russian name, filtered on IdType with CSRRecordFilterValue1
        /// 2; it is the parent of vEsSortName1 and vxEditCase1.
        /// </summary>
        public VxEditRecord_ vxEditBase1;
        public VxEditText_ vEsSortName1;
        public VxEditCase_ vxEditCase1;
        /// <summary>
        /// Full Russian name text, bound to NameP directly on vxEditRecord1 rather than through a
        /// filtered sub-record.
        /// </summary>
        public VxEditText_ EditNameUL1;
        /// <summary>
        /// Legal-form picker, captioned ОПФ and bound to OKOPF12.
        /// </summary>
        public VxEditOPFField_ vxEditOPFField1;
   
        /// <summary>
        /// Creation order matters. Each group is built and added before its children, because a
        /// child is constructed with its group as parent and then added to that group's Controls,
        /// and a group field stays null until its own line runs. When control is null, every child
        /// gets a null native control; otherwise each child is looked up by name with
        /// FindControl(..., true).
        /// </summary>
        public VxEditListULNameData_(IValidator control, Validator parent) : base( control, parent)
        {

            vxEditRecord2 = new VxEditRecord_( control==null?null:control.FindControl(@"vxEditRecord2",true), this);
            #region IControlInterface
            // The caption is the heading for the entity's name in English. The record type is
            // CSRObjectUL with no filter field or values set, so this group only frames the two
            // filtered records below it.
            vxEditRecord2.CSRControlName = "  Наименование юридического лица на английском языке";
            vxEditRecord2.CSRCaptionPoint = " ";
            vxEditRecord2.CSRCaption = "  Наименование юридического лица на английском языке";
            vxEditRecord2.CSRRecordType = "CSRObjectUL";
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
            // CanBeEmpty is true on every group and name record in this constructor; only the
            // three status selectors and the list itself are set to false.
            vxEditRecord2.CanBeEmpty = true;
            vxEditRecord2.Enabled = true;
            vxEditRecord2.Name = "vxEditRecord2";
            vxEditRecord2.Colapsable=false;
            vxEditRecord2.Colapsed=false;
			vxEditRecord2.CSRCaptionPointSkip = true;
			vxEditRecord2.CSRCaptionPointStart = 0;
			vxEditRecord2.CSRCaptionInvisible = false;
            #endregion

            // The key passed to Add equals the Name set just above; the same holds for every child
            // added below.
            this.Controls.Add(@"vxEditRecord2",  vxEditRecord2);


            // Takes vxEditRecord2 as parent and goes into that group's Controls, not the list's.
            vxEditRecord2_2 = new VxEditRecord_( control==null?null:control.FindControl(@"vxEditRecord2",true).FindControl(@"vxEditRecord2_2",true), vxEditRecord2);
            #region IControlInterface
            vxEditRecord2_2.CSRControlName = " Сокращенное (при наличии)";
            vxEditRecord2_2.CSRCaptionPoint = "";
            vxEditRecord2_2.CSRCaption = " Сокращенное (при наличии)";
            vxEditRecord2_2.CSRRecordType = "";
            vxEditRecord2_2.CSRRecordFilterByParent = false;
            vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            // The three name records all use CSRRecordName NameCE and filter field IdType.
            // CSRRecordFilterValue1 differs per record: 4 here, 3 for the full English name and 2
            // for the short Russian name.
            vxEditRecord2_2.CSRRecordFilterField = "IdType";
            vxEditRecord2_2.CSRRecordFilterField2 = "";
            vxEditRecord2_2.CSRRecordFilterValue = 0;
            vxEditRecord2_2.CSRRecordFilterValue1 = 4;
            vxEditRecord2_2.CSRRecordFilterValue2 = "";
            vxEditRecord2_2.CSRRecordName = "NameCE";
            vxEditRecord2_2.CSRScipGVxod = false;
            vxEditRecord2_2.IsVisible = true;
            vxEditRecord2_2.CSRSkipValidate = false;
            vxEditRecord2_2.CanBeEmpty = true;
            vxEditRecord2_2.Enabled = true;
            vxEditRecord2_2.Name = "vxEditRecord2_2";
            vxEditRecord2_2.Colapsable=false;
            vxEditRecord2_2.Colapsed=false;
			vxEditRecord2_2.CSRCaptionPointSkip = true;
			vxEditRecord2_2.CSRCaptionPointStart = 0;
			vxEditRecord2_2.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord2.Controls.Add(@"vxEditRecord2_2",  vxEditRecord2_2);


            // The native control is looked up inside vxEditRecord2_2, matching the parent passed
            // as the second argument.
            vxEditText2_2 = new VxEditText_( control==null?null:control.FindControl(@"vxEditRecord2_2",true).FindControl(@"vxEditText2_2",true), vxEditRecord2_2);
            #region IControlInterface
            vxEditText2_2.CSRControlName = " Для значения 1 указать сокращенное наименование";
            vxEditText2_2.CSRCaptionPoint = "";
            vxEditText2_2.CSRCaption = "Для значения 1 указать сокращенное наименование";
            vxEditText2_2.CSRRecordType = "";
            vxEditText2_2.CSRRecordFilterByParent = false;
            vxEditText2_2.CSRRecordFilterByParent2 = false;
            vxEditText2_2.CSRRecordFilterField = "";
            vxEditText2_2.CSRRecordFilterField2 = "";
            vxEditText2_2.CSRRecordFilterValue = 0;
            vxEditText2_2.CSRRecordFilterValue1 = 0;
            vxEditText2_2.CSRRecordFilterValue2 = "";
            vxEditText2_2.CSRRecordName = "";
            vxEditText2_2.CSRScipGVxod = false;
            vxEditText2_2.IsVisible = true;
            vxEditText2_2.CSRSkipValidate = false;
            vxEditText2_2.CanBeEmpty = true;
            vxEditText2_2.Enabled = true;
            vxEditText2_2.Name = "vxEditText2_2";
			// Bound to column Name of the vxEditRecord2_2 row. The visibility and CanBeEmpty set
			// here are only defaults, because vxEditCase2_2_ValueChanged overrides them once it is
			// wired.
			vxEditText2_2.CSRRecordFieldName = "Name";
			vxEditText2_2.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord2_2.Controls.Add(@"vxEditText2_2",  vxEditText2_2);


            vxEditCase2_2 = new VxEditCase_( control==null?null:control.FindControl(@"vxEditRecord2_2",true).FindControl(@"vxEditCase2_2",true), vxEditRecord2_2);
            #region IControlInterface
            vxEditCase2_2.CSRControlName = " Причина изменений";
            vxEditCase2_2.CSRCaptionPoint = "";
            vxEditCase2_2.CSRCaption = "Причина изменений";
            vxEditCase2_2.CSRRecordType = "";
            vxEditCase2_2.CSRRecordFilterByParent = false;
            vxEditCase2_2.CSRRecordFilterByParent2 = false;
            vxEditCase2_2.CSRRecordFilterField = "";
            vxEditCase2_2.CSRRecordFilterField2 = "";
            vxEditCase2_2.CSRRecordFilterValue = 0;
            vxEditCase2_2.CSRRecordFilterValue1 = 0;
            vxEditCase2_2.CSRRecordFilterValue2 = "";
            vxEditCase2_2.CSRRecordName = "";
            vxEditCase2_2.CSRScipGVxod = false;
            vxEditCase2_2.IsVisible = true;
            vxEditCase2_2.CSRSkipValidate = false;
            // The status is mandatory and its caption hidden; its IdStatus value decides whether
            // vxEditText2_2 is shown, required or cleared.
            vxEditCase2_2.CanBeEmpty = false;
            vxEditCase2_2.Enabled = true;
            vxEditCase2_2.Name = "vxEditCase2_2";
			vxEditCase2_2.CSRRecordFieldName = "IdStatus";
			vxEditCase2_2.CSRCaptionInvisible = true;
            #endregion

            this.vxEditRecord2_2.Controls.Add(@"vxEditCase2_2",  vxEditCase2_2);


            // The full English record sits beside the short one under vxEditRecord2, with its own
            // text and status pair.
            vxEditRecord2_1 = new VxEditRecord_( control==null?null:control.FindControl(@"vxEditRecord2",true).FindControl(@"vxEditRecord2_1",true), vxEditRecord2);
            #region IControlInterface
            vxEditRecord2_1.CSRControlName = "  Полное (при наличии)";
            vxEditRecord2_1.CSRCaptionPoint = "";
            vxEditRecord2_1.CSRCaption = "  Полное (при наличии)";
            vxEditRecord2_1.CSRRecordType = "";
            vxEditRecord2_1.CSRRecordFilterByParent = false;
            vxEditRecord2_1.CSRRecordFilterByParent2 = false;
            vxEditRecord2_1.CSRRecordFilterField = "IdType";
            vxEditRecord2_1.CSRRecordFilterField2 = "";
            vxEditRecord2_1.CSRRecordFilterValue = 0;
            vxEditRecord2_1.CSRRecordFilterValue1 = 3;
            vxEditRecord2_1.CSRRecordFilterValue2 = "";
            vxEditRecord2_1.CSRRecordName = "NameCE";
            vxEditRecord2_1.CSRScipGVxod = false;
            vxEditRecord2_1.IsVisible = true;
            vxEditRecord2_1.CSRSkipValidate = false;
            vxEditRecord2_1.CanBeEmpty = true;
            vxEditRecord2_1.Enabled = true;
            vxEditRecord2_1.Name = "vxEditRecord2_1";
            vxEditRecord2_1.Colapsable=false;
            vxEditRecord2_1.Colapsed=false;
			vxEditRecord2_1.CSRCaptionPointSkip = true;
			vxEditRecord2_1.CSRCaptionPointStart = 0;
			vxEditRecord2_1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord2.Controls.Add(@"vxEditRecord2_1",  vxEditRecord2_1);


            vxEditText2_1 = new VxEditText_( control==null?null:control.FindControl(@"vxEditRecord2_1",true).FindControl(@"vxEditText2_1",true), vxEditRecord2_1);
            #region IControlInterface
            vxEditText2_1.CSRControlName = " Для значения 1 указать полное наименование";
            vxEditText2_1.CSRCaptionPoint = "";
            vxEditText2_1.CSRCaption = "Для значения 1 указать полное наименование";
            vxEditText2_1.CSRRecordType = "";
            vxEditText2_1.CSRRecordFilterByParent = false;
            vxEditText2_1.CSRRecordFilterByParent2 = false;
            vxEditText2_1.CSRRecordFilterField = "";
            vxEditText2_1.CSRRecordFilterField2 = "";
            vxEditText2_1.CSRRecordFilterValue = 0;
            vxEditText2_1.CSRRecordFilterValue1 = 0;
            vxEditText2_1.CSRRecordFilterValue2 = "";
            vxEditText2_1.CSRRecordName = "";
            vxEditText2_1.CSRScipGVxod = false;
            vxEditText2_1.IsVisible = true;
            vxEditText2_1.CSRSkipValidate = false;
            vxEditText2_1.CanBeEmpty = true;
            vxEditText2_1.Enabled = true;
            vxEditText2_1.Name = "vxEditText2_1";
			// Bound to Name, the same column as the short text, but on the row selected by the
			// vxEditRecord2_1 filter.
			vxEditText2_1.CSRRecordFieldName = "Name";
			vxEditText2_1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord2_1.Controls.Add(@"vxEditText2_1",  vxEditText2_1);


            vxEditCase2_1 = new VxEditCase_( control==null?null:control.FindControl(@"vxEditRecord2_1",true).FindControl(@"vxEditCase2_1",true), vxEditRecord2_1);
            #region IControlInterface
            vxEditCase2_1.CSRControlName = " Причина изменений";
            vxEditCase2_1.CSRCaptionPoint = "";
            vxEditCase2_1.CSRCaption = "Причина изменений";
            vxEditCase2_1.CSRRecordType = "";
            vxEditCase2_1.CSRRecordFilterByParent = false;
            vxEditCase2_1.CSRRecordFilterByParent2 = false;
            vxEditCase2_1.CSRRecordFilterField = "";
            vxEditCase2_1.CSRRecordFilterField2 = "";
            vxEditCase2_1.CSRRecordFilterValue = 0;
            vxEditCase2_1.CSRRecordFilterValue1 = 0;
            vxEditCase2_1.CSRRecordFilterValue2 = "";
            vxEditCase2_1.CSRRecordName = "";
            vxEditCase2_1.CSRScipGVxod = false;
            vxEditCase2_1.IsVisible = true;
            vxEditCase2_1.CSRSkipValidate = false;
            // Mandatory status for the full English name; vxEditCase2_1_ValueChanged reads it.
            vxEditCase2_1.CanBeEmpty = false;
            vxEditCase2_1.Enabled = true;
            vxEditCase2_1.Name = "vxEditCase2_1";
			vxEditCase2_1.CSRRecordFieldName = "IdStatus";
			vxEditCase2_1.CSRCaptionInvisible = true;
            #endregion

            this.vxEditRecord2_1.Controls.Add(@"vxEditCase2_1",  vxEditCase2_1);


            // Sits directly under the list, beside the two name groups and not inside either.
            vxEditLeng2 = new VxEditLeng_( control==null?null:control.FindControl(@"vxEditLeng2",true), this);
            #region IControlInterface
            // The caption has embedded CR LF pairs, and CSRCaptionPoint holds the item number 2
            // that also prefixes CSRControlName.
            vxEditLeng2.CSRControlName = "2 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
            vxEditLeng2.CSRCaptionPoint = "2";
            vxEditLeng2.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
            vxEditLeng2.CSRRecordType = "CSRObjectUL";
            vxEditLeng2.CSRRecordFilterByParent = false;
            vxEditLeng2.CSRRecordFilterByParent2 = false;
            vxEditLeng2.CSRRecordFilterField = "";
            vxEditLeng2.CSRRecordFilterField2 = "";
            vxEditLeng2.CSRRecordFilterValue = 0;
            vxEditLeng2.CSRRecordFilterValue1 = 0;
            vxEditLeng2.CSRRecordFilterValue2 = "";
            vxEditLeng2.CSRRecordName = "";
            vxEditLeng2.CSRScipGVxod = false;
            vxEditLeng2.IsVisible = true;
            vxEditLeng2.CSRSkipValidate = false;
            vxEditLeng2.CanBeEmpty = true;
            vxEditLeng2.Enabled = true;
            vxEditLeng2.Name = "vxEditLeng2";
            vxEditLeng2.ShowIscl = true;
            vxEditLeng2.Colapsable=false;
            vxEditLeng2.Colapsed=false;
			vxEditLeng2.CSRCaptionPointSkip = true;
			vxEditLeng2.CSRCaptionPointStart = 0;
			vxEditLeng2.CSRCaptionInvisible = false;
            #endregion

            this.Controls.Add(@"vxEditLeng2",  vxEditLeng2);


            vxEditRecord1 = new VxEditRecord_( control==null?null:control.FindControl(@"vxEditRecord1",true), this);
            #region IControlInterface
            // Item 1, the name in Russian; unlike the English group, it has no record type of its
            // own.
            vxEditRecord1.CSRControlName = "1 Наименование на русском языке";
            vxEditRecord1.CSRCaptionPoint = "1";
            vxEditRecord1.CSRCaption = "Наименование на русском языке";
            vxEditRecord1.CSRRecordType = "";
            vxEditRecord1.CSRRecordFilterByParent = false;
            vxEditRecord1.CSRRecordFilterByParent2 = false;
            vxEditRecord1.CSRRecordFilterField = "";
            vxEditRecord1.CSRRecordFilterField2 = "";
            vxEditRecord1.CSRRecordFilterValue = 0;
            vxEditRecord1.CSRRecordFilterValue1 = 0;
            vxEditRecord1.CSRRecordFilterValue2 = "";
            vxEditRecord1.CSRRecordName = "";
            vxEditRecord1.CSRScipGVxod = false;
            vxEditRecord1.IsVisible = true;
            vxEditRecord1.CSRSkipValidate = false;
            vxEditRecord1.CanBeEmpty = true;
            vxEditRecord1.Enabled = true;
            vxEditRecord1.Name = "vxEditRecord1";
            vxEditRecord1.Colapsable=false;
            vxEditRecord1.Colapsed=false;
			vxEditRecord1.CSRCaptionPointSkip = true;
			vxEditRecord1.CSRCaptionPointStart = 0;
			vxEditRecord1.CSRCaptionInvisible = false;
            #endregion

            this.Controls.Add(@"vxEditRecord1",  vxEditRecord1);


            // Takes vxEditRecord1 as parent and, unlike the English records, sets CSRRecordType
            // CSRObjectUL.
            vxEditBase1 = new VxEditRecord_( control==null?null:control.FindControl(@"vxEditRecord1",true).FindControl(@"vxEditBase1",true), vxEditRecord1);
            #region IControlInterface
            vxEditBase1.CSRControlName = "Сокращенное (при наличии)";
            vxEditBase1.CSRCaptionPoint = "";
            vxEditBase1.CSRCaption = "Сокращенное (при наличии)";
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
            vxEditBase1.CanBeEmpty = true;
            vxEditBase1.Enabled = true;
            vxEditBase1.Name = "vxEditBase1";
            vxEditBase1.Colapsable=false;
            vxEditBase1.Colapsed=false;
			// The only nested name record with CSRCaptionPointSkip set to false.
			vxEditBase1.CSRCaptionPointSkip = false;
			vxEditBase1.CSRCaptionPointStart = 0;
			vxEditBase1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord1.Controls.Add(@"vxEditBase1",  vxEditBase1);


            // The native lookup goes through vxEditBase1, the record this text belongs to.
            vEsSortName1 = new VxEditText_( control==null?null:control.FindControl(@"vxEditBase1",true).FindControl(@"vEsSortName1",true), vxEditBase1);
            #region IControlInterface
            // The caption matches the English short-name text; what differs is the Latin-letter
            // check attached in AfterSetGVxod.
            vEsSortName1.CSRControlName = " Для значения 1 указать сокращенное наименование";
            vEsSortName1.CSRCaptionPoint = "";
            vEsSortName1.CSRCaption = "Для значения 1 указать сокращенное наименование";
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
            vEsSortName1.CanBeEmpty = true;
            vEsSortName1.Enabled = true;
            vEsSortName1.Name = "vEsSortName1";
			vEsSortName1.CSRRecordFieldName = "Name";
			vEsSortName1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditBase1.Controls.Add(@"vEsSortName1",  vEsSortName1);


            // Mandatory status for the short Russian name; vxEditCase1_ValueChanged reads it to
            // drive vEsSortName1.
            vxEditCase1 = new VxEditCase_( control==null?null:control.FindControl(@"vxEditBase1",true).FindControl(@"vxEditCase1",true), vxEditBase1);
            #region IControlInterface
            vxEditCase1.CSRControlName = " Причина изменений";
            vxEditCase1.CSRCaptionPoint = "";
            vxEditCase1.CSRCaption = "Причина изменений";
            vxEditCase1.CSRRecordType = "";
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = "";
            vxEditCase1.CSRRecordFilterField2 = "";
            vxEditCase1.CSRRecordFilterValue = 0;
            vxEditCase1.CSRRecordFilterValue1 = 0;
            vxEditCase1.CSRRecordFilterValue2 = "";
            vxEditCase1.CSRRecordName = "";
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
			vxEditCase1.CSRRecordFieldName = "IdStatus";
			vxEditCase1.CSRCaptionInvisible = true;
            #endregion

            this.vxEditBase1.Controls.Add(@"vxEditCase1",  vxEditCase1);


            // Gets no status selector and no character check in this class, so only the base
            // validation applies to it.
            EditNameUL1 = new VxEditText_( control==null?null:control.FindControl(@"vxEditRecord1",true).FindControl(@"EditNameUL1",true), vxEditRecord1);
            #region IControlInterface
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
            EditNameUL1.CanBeEmpty = true;
            EditNameUL1.Enabled = true;
            EditNameUL1.Name = "EditNameUL1";
			EditNameUL1.CSRRecordFieldName = "NameP";
			EditNameUL1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord1.Controls.Add(@"EditNameUL1",  EditNameUL1);


            // A fourth control kind under vxEditRecord1, alongside the record and the text.
            vxEditOPFField1 = new VxEditOPFField_( control==null?null:control.FindControl(@"vxEditRecord1",true).FindControl(@"vxEditOPFField1",true), vxEditRecord1);
            #region IControlInterface
            vxEditOPFField1.CSRControlName = " ОПФ";
            vxEditOPFField1.CSRCaptionPoint = "";
            vxEditOPFField1.CSRCaption = "ОПФ";
            vxEditOPFField1.CSRRecordType = "";
            vxEditOPFField1.CSRRecordFilterByParent = false;
            vxEditOPFField1.CSRRecordFilterByParent2 = false;
            vxEditOPFField1.CSRRecordFilterField = "";
            vxEditOPFField1.CSRRecordFilterField2 = "";
            vxEditOPFField1.CSRRecordFilterValue = 0;
            vxEditOPFField1.CSRRecordFilterValue1 = 0;
            vxEditOPFField1.CSRRecordFilterValue2 = "";
            vxEditOPFField1.CSRRecordName = "";
            vxEditOPFField1.CSRScipGVxod = false;
            vxEditOPFField1.IsVisible = true;
            vxEditOPFField1.CSRSkipValidate = false;
            vxEditOPFField1.CanBeEmpty = true;
            vxEditOPFField1.Enabled = true;
            vxEditOPFField1.Name = "vxEditOPFField1";
			// Dictionary lookups use the Kod column, automatic dictionary loading is off, and the
			// chosen value is stored in OKOPF12.
			vxEditOPFField1.CSRDictKodeField = "Kod";
			vxEditOPFField1.CSRDictNoAutoLoad = true;
			vxEditOPFField1.CSRRecordFieldName = "OKOPF12";
			vxEditOPFField1.CSRCaptionInvisible = false;
            #endregion

            this.vxEditRecord1.Controls.Add(@"vxEditOPFField1",  vxEditOPFField1);


            #region IControlInterface
            // The list's own properties are set last, after all children exist. Unlike every
            // child, the list has CanBeEmpty false and is bound to record NameUL of CSRObjectUL;
            // VxForm and VxList give the form and sheet text.
            this.CSRControlName = "lVxList Лист В";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "\r\nСведения о наименовании юридического лица\r\n";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "NameUL";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxEditListULNameData";
            this.VxInfo = "";
            this.VxForm = " Форма Р11001";
            this.VxList = "lVxList Лист В";
            this.CaptionPointStart = 0;
            #endregion
        }


        #region IControlInterface
        /// <summary>
        /// Adds nothing to the base result and returns it unchanged.
        /// </summary>
        public override Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes AfterValidate()
        {
            Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes san = base.AfterValidate();

            return san;

        }
        /// <summary>
        /// The handlers are wired here, after the base SetChildGVxod, not in the constructor. Each
        /// handler is called once right after it is assigned, so its text starts in the state the
        /// current status value calls for. The base result is returned whatever the handlers do.
        /// </summary>
        public override bool SetChildGVxod() 
        {
            bool san;
            san = base.SetChildGVxod();

                vxEditCase2_1.ValueChanged = new ValueChangedHandler(vxEditCase2_1_ValueChanged);
                // The handler never reads sender, so passing null is enough to apply the current
                // status.
                vxEditCase2_1_ValueChanged(null);
                vxEditCase2_2.ValueChanged = new ValueChangedHandler(vxEditCase2_2_ValueChanged);
                vxEditCase2_2_ValueChanged(null);
                vxEditCase1.ValueChanged = new ValueChangedHandler(vxEditCase1_ValueChanged);
                vxEditCase1_ValueChanged(null);


            return san;
        }


        /// <summary>
        /// Sets vxEditText2_1 from the integer status in vxEditCase2_1. A null Field leaves the
        /// text untouched. Status 1 makes the text visible and mandatory. Status 3 hides it, makes
        /// it optional and clears it. Any other value, such as 2, shows it as optional.
        /// </summary>
        private void vxEditCase2_1_ValueChanged(object sender)
        {


            if (vxEditCase2_1.Field == null)
            {
                return;
            };

            switch (vxEditCase2_1.Field.AsInt)
            {
                case 1: // Иное - указать:
                    vxEditText2_1.IsVisible = true;
                    vxEditText2_1.CanBeEmpty = false;
                    break;
                // Status 3 clears the text as well as hiding it, so the name is discarded rather
                // than concealed. Switching back to 1 shows an empty, mandatory field.
                case 3: // Отсутствует
                    vxEditText2_1.IsVisible = false;
                    vxEditText2_1.CanBeEmpty = true;
                    vxEditText2_1.Clear();
                    break;
                // The default also covers values not listed here, so any unknown status leaves the
                // text visible and optional.
                default:
                    vxEditText2_1.IsVisible = true;
                    vxEditText2_1.CanBeEmpty = true;
                    break;
            }



        }

		/// <summary>
		/// Same rule as vxEditCase2_1_ValueChanged, applied to the short English name:
		/// vxEditCase2_2 drives vxEditText2_2.
		/// </summary>
		private void vxEditCase2_2_ValueChanged(object sender)
        {


            if (vxEditCase2_2.Field == null)
            {
                return;
            };

            switch (vxEditCase2_2.Field.AsInt)
            {
                case 1: // Иное - указать:
                    vxEditText2_2.IsVisible = true;
                    vxEditText2_2.CanBeEmpty = false;
                    break;
                case 3: // Отсутствует
                    vxEditText2_2.IsVisible = false;
                    vxEditText2_2.CanBeEmpty = true;
                    vxEditText2_2.Clear();
                    break;
                default:
                    vxEditText2_2.IsVisible = true;
                    vxEditText2_2.CanBeEmpty = true;
                    break;
            }



        }

		/// <summary>
		/// Same rule again for the short Russian name: vxEditCase1 drives vEsSortName1, which the
		/// Latin-letter check below also reads.
		/// </summary>
		private void vxEditCase1_ValueChanged(object sender)
        {


            if (vxEditCase1.Field == null)
            {
                return;
            };

            switch (vxEditCase1.Field.AsInt)
            {
                case 1: // Иное - указать:
                    vEsSortName1.IsVisible = true;
                    vEsSortName1.CanBeEmpty = false;
                    break;
                case 3: // Отсутствует
                    vEsSortName1.IsVisible = false;
                    vEsSortName1.CanBeEmpty = true;
                    vEsSortName1.Clear();
                    break;
                default:
                    vEsSortName1.IsVisible = true;
                    vEsSortName1.CanBeEmpty = true;
                    break;
            }



        }


        #endregion
        #region EventsValidateCSR


        /// <summary>
        /// The base step runs first. If it returns false, this method returns false and attaches no
        /// validators. Each of the three name texts gets its own check; EditNameUL1 and the
        /// legal-form field get none here.
        /// </summary>
        public override bool AfterSetGVxod() 
        {
            if(!base.AfterSetGVxod()) return false;
            this.vEsSortName1.ValidateCSR = new Validator.EventValidateCSR(vEsSortName1_ValidateCSR);
			this.vxEditText2_1.ValidateCSR = new Validator.EventValidateCSR(vxEditText2_1_ValidateCSR);
			this.vxEditText2_2.ValidateCSR = new Validator.EventValidateCSR(vxEditText2_2_ValidateCSR);

			return true;

        }


        /// <summary>
        /// Character check for the short Russian name. The first Latin letter other than uppercase
        /// I, X, V, M, C, L or D ends the scan with Error, so 'XIV' passes but 'xiv' or 'ABC' fail
        /// at the first letter. Guillemets and CR or LF set Error and add their message once each,
        /// but the scan continues. stopValidate is always false.
        /// </summary>
        private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vEsSortName1_ValidateCSR( out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            // The result starts at 0 and changes only when a guillemet or line-break character is
            // found; a Latin letter returns directly instead.
            Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes res = 0;
            // The current text is read at validation time, so a text cleared by its status handler
            // is checked in its cleared state.
            var x = vEsSortName1.Field.AsString;
            for (var i = 0; i < x.Length; i++)
            {
                var c = x[i];

                switch (c)
                {
					case 'I':
					case 'X':
					case 'V':
					case 'M':
					case 'C':
					case 'L':
					case 'D':
						// These uppercase letters pass the Latin test, so Roman numerals can
						// appear in a Russian name; their lowercase forms are still rejected.
						break;

                    default:
                        // Only ASCII A–Z and a–z count as Latin here; any other character leaves
                        // the switch and goes on to the quote and line-break tests.
                        if (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z')//лат
                        {
                            // Plain assignment replaces any quote or line-break message collected
                            // from earlier characters, so the caller sees only the Latin message.
                            if (!mes.Contains("Наименование не должно содержать латиницу")) mes = "Наименование не должно содержать латиницу";
                            return Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                        }
                        else
                        {
                            break;
                        }
                }

                 if (c == 171 || c == 187) //«» - ёлочка
                {
                    // The message is appended with a leading space, and the Contains guard keeps
                    // it from repeating. For example, 'ООО «Альфа»' returns Error with this
                    // message once.
                    if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки")) mes+= " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }

                if (c == '\r' || c == '\n') // \r\n
                {
                    // A CR LF pair hits this test twice, but the guard adds the message only once.
                    if (!mes.Contains("Поле не должно содержать символ переноса строки")) mes += " Поле не должно содержать символ переноса строки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }
            }
            return res;
        }

		/// <summary>
		/// Character check for the full English name. The first Cyrillic letter ends the scan with
		/// Error and only the Cyrillic message. Latin letters, digits and punctuation pass, except
		/// guillemets and CR or LF, which add their message once and set Error. For example, 'Alfa
		/// «Ltd»' gives the quotes message, and 'Альфа' stops at 'А'.
		/// </summary>
		private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditText2_1_ValidateCSR( out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes res = 0;
            var x = vxEditText2_1.Field.AsString;
            for (var i = 0; i < x.Length; i++)
            {
                var c = x[i];

                    // ё and Ё are tested on their own because their code points lie outside the
                    // А–Я and а–я ranges. Other Cyrillic code points are not matched by this test.
                    if (c >= 'А' && c <= 'Я' || c >= 'а' && c <= 'я' || c == 'ё' || c == 'Ё')//кирил
                    {
                        // Assignment instead of append drops any quote or line-break message found
                        // before the Cyrillic letter.
                        if (!mes.Contains("Наименование не должно содержать кириллицу")) mes = "Наименование не должно содержать кириллицу";
                        return Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                    }
                 if (c == 171 || c == 187) //«» - ёлочка
                {
                    // As in the Russian check, the message goes in once with a leading space and
                    // the scan goes on to the next character.
                    if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки")) mes+= " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }

                if (c == '\r' || c == '\n') // \r\n
                {
                    if (!mes.Contains("Поле не должно содержать символ переноса строки")) mes += " Поле не должно содержать символ переноса строки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }
            }
            return res;
        }

		/// <summary>
		/// The same check as vxEditText2_1_ValidateCSR, applied to the short English name text
		/// vxEditText2_2.
		/// </summary>
		private Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditText2_2_ValidateCSR( out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes res = 0;
            // Reads vxEditText2_2 at validation time, after vxEditCase2_2_ValueChanged may have
            // cleared it for status 3.
            var x = vxEditText2_2.Field.AsString;
            for (var i = 0; i < x.Length; i++)
            {
                var c = x[i];

                    // The same Russian-alphabet test: the basic ranges plus ё and Ё, which sit
                    // outside them.
                    if (c >= 'А' && c <= 'Я' || c >= 'а' && c <= 'я' || c == 'ё' || c == 'Ё')//кирил
                    {
                        if (!mes.Contains("Наименование не должно содержать кириллицу")) mes = "Наименование не должно содержать кириллицу";
                        return Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                    }
                 if (c == 171 || c == 187) //«» - ёлочка
                {
                    if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки")) mes+= " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }

                if (c == '\r' || c == '\n') // \r\n
                {
                    // The line-break message is added once per call however many CR or LF
                    // characters the text holds.
                    if (!mes.Contains("Поле не должно содержать символ переноса строки")) mes += " Поле не должно содержать символ переноса строки";
                    res = Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes.Error;
                }
            }
            return res;
        }

        #endregion        
    }
   
}
