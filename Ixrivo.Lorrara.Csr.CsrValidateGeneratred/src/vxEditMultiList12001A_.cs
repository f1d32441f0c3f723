/*
 * Builds the validator tree for a repeating list of reorganised legal-entity entries, each bound
 * to a "Preem" record of a CSRObjectUL and numbered through Num. The constructor creates point 1
 * (register data), point 2 (reorganisation form selector), point 3 (record number with a mask),
 * point 4 (access restriction) and point 5 (a name). AfterSetGVxod caches the main UL, defaults
 * the entry's IdVidObj when it is empty, and attaches validators to points 2 and 5. Both
 * validators decide whether the point is required or forbidden from GVxod.IdVidReg being 113121 or
 * 113125. Point 5 also depends on the main UL's VidReorg and on point 2's selected value.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// One list item per Preem record. The list-level properties are assigned after all children
    /// are built.
    /// </summary>
    public class vxEditMultiList12001A_ : VxEditListTable_
    {
        /// <summary>
        /// Point 5, bound to NamePreemAO. Whether it may or must be filled is decided in
        /// vxEditText1_ValidateCSR.
        /// </summary>
        public VxEditText_ vxEditText1 = null;
        /// <summary>
        /// Point 4, bound to the ClosedSved record, with point numbering skipped.
        /// </summary>
        public vxEditClosedSved_ vxEditClosedSved1 = null;
        public VxEditRecord_ vxEditRecord3 = null;
        /// <summary>
        /// The ГРН entry, stored in Grn12003. Its mask has thirteen positions.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask3 = null;
        /// <summary>
        /// Container for point 2, which vxEditRecord2_ValidateCSR requires or forbids as a whole.
        /// </summary>
        public VxEditRecord_ vxEditRecord2 = null;
        /// <summary>
        /// The reorganisation form for this entry, bound to VidReorg. It may not be empty, although
        /// its container may be. Its integer value is compared with 2 in the point 5 check.
        /// </summary>
        public VxEditCase_ vxEditCase3 = null;
        public VxEditRecord_ vxEditRecord1 = null;
        /// <summary>
        /// Point 1 data taken from the RULObj.RUL record path. Its caption is hidden and it may not
        /// be empty.
        /// </summary>
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1 = null;

        public vxEditMultiList12001A_(IValidator control, Validator parent)
          : base(control, parent)
        {
            // A null control gives every editor a null UI counterpart. Otherwise each editor looks
            // up the control with the same name.
            vxEditText1 = new VxEditText_((control == null ? null : control.FindControl("vxEditText1", true)), this)
            {
                CSRControlName = "5 Сведения о юридическом лице, создаваемом при разделении или выделении из состава реорганизуемого юридического  лица и одновременно прекращающемся при реорганизации в форме слияния  Полное наименование на русском языке ",
                CSRCaptionPoint = "5",
                CSRCaption = "Сведения о юридическом лице, создаваемом при разделении или выделении из состава реорганизуемого юридического \r\nлица и одновременно прекращающемся при реорганизации в форме слияния \r\nПолное наименование на русском языке ",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditText1",
                CSRRecordFieldName = "NamePreemAO",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditText1", vxEditText1);
            vxEditClosedSved1 = new vxEditClosedSved_((control == null ? null : control.FindControl("vxEditClosedSved1", true)), this)
            {
                CSRControlName = "4 Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица",
                CSRCaptionPoint = "4",
                CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического лица",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "ClosedSved",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditClosedSved1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
            vxEditRecord3 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true)), this)
            {
                CSRControlName = "3 Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации",
                CSRCaptionPoint = "3",
                CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о том, \r\nчто юридическое лицо находится в процессе реорганизации",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord3",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecord3", vxEditRecord3);
            // Looked up through vxEditRecord3 and parented to it, so it validates as part of point
            // 3.
            vxEditStringMask3 = new VxEditStringMask_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditStringMask3", true)), vxEditRecord3)
            {
                CSRControlName = " Государственный регистрационный номер записи (ГРН)",
                CSRCaptionPoint = "",
                CSRCaption = "Государственный регистрационный номер записи (ГРН)",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringMask3",
                Mask = "nnnnnnnnnnnnn",
                CSRRecordFieldName = "Grn12003",
                CSRCaptionInvisible = false
            };
            vxEditRecord3.Controls.Add("vxEditStringMask3", vxEditStringMask3);
            vxEditRecord2 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord2", true)), this)
            {
                CSRControlName = "2 Форма реорганизации для реорганизуемого юридического лица, участвующего в реорганизации \r\nс одновременным сочетанием различных ее форм ",
                CSRCaptionPoint = "2",
                CSRCaption = "Форма реорганизации для реорганизуемого юридического лица, участвующего в реорганизации \r\nс одновременным сочетанием различных ее форм ",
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
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditRecord2",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecord2", vxEditRecord2);
            // Nested in vxEditRecord2, so IsEmpty on the container reflects this selector.
            vxEditCase3 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord2", true).FindControl("vxEditCase3", true)), vxEditRecord2)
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
                Name = "vxEditCase3",
                CSRRecordFieldName = "VidReorg",
                CSRCaptionInvisible = false
            };
            vxEditRecord2.Controls.Add("vxEditCase3", vxEditCase3);
            vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true)), this)
            {
                CSRControlName = "1 Сведения о реорганизуемом юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
                CSRCaptionPoint = "1",
                CSRCaption = "Сведения о реорганизуемом юридическом лице, содержащиеся в Едином государственном реестре юридических лиц",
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
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecord1", vxEditRecord1);
            // Nested in vxEditRecord1, which may not be empty, so point 1 is always checked.
            vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditSvedULEGRUL1", true)), vxEditRecord1)
            {
                CSRControlName = "",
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
                CSRRecordName = "RULObj.RUL",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = false,
                Enabled = true,
                Name = "vxEditSvedULEGRUL1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = true
            };
            vxEditRecord1.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
            // Items are stored under the Preem record of the UL and numbered by Num.
            this.CSRControlName = "lVxList Лист В";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 0L;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "Preem";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "vxEditMultiList12001A";
            this.CSRAutoIncrementField = "Num";
            this.VxInfo = "";
            this.VxForm = " Форма Р11001";
            this.VxList = "lVxList Лист В";
            this.CaptionPointStart = 0;
        }

        /// <summary>
        /// Main UL cached by AfterSetGVxod. vxEditText1_ValidateCSR reads its VidReorg, so it is
        /// null until that step has run.
        /// </summary>
        private CSRObjectUL MainUL = null;
        /// <summary>
        /// The base step runs first. If it fails, nothing below is set up and false is returned.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            MainUL = GetUL();
            // The default is written only when IdVidObj is empty, so a value already stored is
            // kept. The lookup passes true as its second argument.
            if (Record != null && Record.FieldByName("IdVidObj", true).IsEmpty())
                Record.FieldByName("IdVidObj", true).ObjValue = VidObj.ivoLegalPersonLegalPersonFounder;

            // Validators are attached after the default is set.
            vxEditRecord2.ValidateCSR = new Validator.EventValidateCSR(this.vxEditRecord2_ValidateCSR);
            vxEditText1.ValidateCSR = new Validator.EventValidateCSR(this.vxEditText1_ValidateCSR);

            return true;
        }

        /// <summary>
        /// If IdVidReg is not 113121 or 113125, point 2 must stay empty, and filling it gives an
        /// error. If IdVidReg is one of them, point 2 must be filled, and leaving it empty gives
        /// the "not filled" error. For example, IdVidReg 113125 with point 2 empty gives Error, and
        /// any other IdVidReg with point 2 empty gives Ok. stopValidate is always false.
        /// </summary>
        private ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            if (GVxod.IdVidReg.Value != 113121 && GVxod.IdVidReg.Value != 113125 && !vxEditRecord2.IsEmpty())
            {
                mes += "Для выбранной Форма реорганизации пункт не заполняется; ";
                result = ValidateRes.Error;
            }
            else
            if (GVxod.IdVidReg.Value == 113121 || GVxod.IdVidReg.Value == 113125)
            {
                if (vxEditRecord2.IsEmpty())
                {
                    mes += "Не заполнен";
                    result = ValidateRes.Error;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs three independent checks whose messages accumulate. The first forbids point 5 when
        /// IdVidReg is not 113121 or 113125. For those two values, the second and third checks
        /// split on whether the main UL's VidReorg is 2 and point 2's value is not 2. When both
        /// hold, point 5 is required; otherwise it is forbidden.
        /// </summary>
        private ValidateRes vxEditText1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            if (GVxod.IdVidReg.Value != 113121 && GVxod.IdVidReg.Value != 113125 && !vxEditText1.IsEmpty())
            {
                mes += "Для выбранной Форма реорганизации пункт не заполняется; ";
                result = ValidateRes.Error;
            }

            // With IdVidReg 113121, a main VidReorg of 1 and a filled name, this check gives
            // Error. The same happens when point 2's value is 2.
            if (GVxod.IdVidReg.Value == 113121 || GVxod.IdVidReg.Value == 113125)
                if (MainUL.VidReorg.Value != 2 || vxEditCase3.Field.AsInt == 2)
                    if (!vxEditText1.IsEmpty())
                    {
                        mes += "Для выбранного сочетания значений п.1 данного Раздела 1 и п.2 данного листа А пункт не заполняется; ";
                        result = ValidateRes.Error;
                    }

            // This is the complement of the condition above. With IdVidReg 113121, main VidReorg
            // 2, point 2 at 1 and an empty name, the result is Error with "Не заполнен". The same
            // case with a filled name returns Ok.
            if (GVxod.IdVidReg.Value == 113121 || GVxod.IdVidReg.Value == 113125)
                if (MainUL.VidReorg.Value == 2 && vxEditCase3.Field.AsInt != 2 && vxEditText1.IsEmpty())
                {
                    mes += "Не заполнен";
                    result = ValidateRes.Error;
                }
            return result;
        }
    }
}
