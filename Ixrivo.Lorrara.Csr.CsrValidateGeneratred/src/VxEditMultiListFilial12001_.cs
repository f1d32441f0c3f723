/*
 * Builds the validator tree for a repeating list of branch or representative-office entries, each
 * bound to a "Fil" record of a CSRObjectUL and numbered through its Num field. The constructor
 * creates two record containers and a free text editor, puts the country code and address editors
 * under one container, and puts the status, access and object-kind editors under the other.
 * SetChildGVxod hooks the object-kind selector and runs its handler once, so matching address
 * objects in the UL take the entry's IdVidObj. AfterSetGVxod attaches a character check to the
 * name field. AfterValidate adds a rule that exactly one of points 3 and 4 is filled.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Each list item is one RecordFil. The record type, record name and auto-increment field are
    /// set at the end of the constructor, after all children exist.
    /// </summary>
    public class VxEditMultiListFilial12001_ : VxEditListTable_
    {
        /// <summary>
        /// Groups points 3 and 4. It may not be empty, its caption is hidden, and its child
        /// numbering starts at 2.
        /// </summary>
        public VxEditRecord_ vxEditRecord3 = null;
        /// <summary>
        /// Country code for a location outside the Russian Federation, looked up by the "Kod"
        /// dictionary field and stored in IdOKSM of an AdrObj record. It is point 4 in the
        /// either-or rule in AfterValidate.
        /// </summary>
        public VxEditStringSprKode_ vxEditStringSprKode3 = null;
        /// <summary>
        /// Address inside the Russian Federation, also stored against AdrObj. It is point 3 in the
        /// either-or rule in AfterValidate.
        /// </summary>
        public VxEditAdrFias2_ vxEditAdrFias3 = null;
        /// <summary>
        /// Optional name field bound to NameP. When it is filled, vxEditText2_ValidateCSR rejects
        /// guillemets and line breaks.
        /// </summary>
        public VxEditText_ vxEditText2 = null;
        public VxEditRecord_ vxEditRecord1 = null;
        public VxEditCase_ vxEditCase2 = null;
        public VxEditBase_ vxEditBase1 = null;
        /// <summary>
        /// Bound to IdVidObj and may not be empty. Its ValueChanged handler copies the value onto
        /// matching AdrObj entries of the UL.
        /// </summary>
        public VxEditCase_ vxEditCase1 = null;
        public VxEditMultiListFilial12001_(IValidator control, Validator parent)
          : base(control, parent)
        {
            // When a UI control is given, each editor looks up its counterpart by name, searching
            // nested controls. When control is null, every editor gets null and the tree is built
            // without a UI.
            vxEditRecord3 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord3", true)), this)
            {
                CSRControlName = "",
                CSRCaptionPoint = "",
                CSRCaption = "Адрес филиала/представительства",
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
                Name = "vxEditRecord3",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 2,
                CSRCaptionInvisible = true
            };
            // Top-level editors are registered in this list's Controls under the same key as their
            // Name. Nested editors are registered in their container's Controls instead, so the
            // validator tree mirrors the UI nesting.
            Controls.Add("vxEditRecord3", vxEditRecord3);
            // The UI lookup goes through vxEditRecord3 first, and the parent validator is
            // vxEditRecord3 rather than this list.
            vxEditStringSprKode3 = new VxEditStringSprKode_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditStringSprKode3", true)), vxEditRecord3)
            {
                CSRControlName = "4 Страна места нахожд за пределами РФ",
                CSRCaptionPoint = "4",
                CSRCaption = "Страна места нахожд\r\nза пределами РФ",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "AdrObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditStringSprKode3",
                CSRDictKodeField = "Kod",
                CSRDictNoAutoLoad = false,
                CSRRecordFieldName = "IdOKSM",
                CSRCaptionInvisible = false
            };
            vxEditRecord3.Controls.Add("vxEditStringSprKode3", vxEditStringSprKode3);
            vxEditAdrFias3 = new VxEditAdrFias2_((control == null ? null : control.FindControl("vxEditRecord3", true).FindControl("vxEditAdrFias3", true)), vxEditRecord3)
            {
                CSRControlName = "3 Адрес места нахождения на территории Российской Федерации",
                CSRCaptionPoint = "3",
                CSRCaption = "Адрес места нахождения на территории Российской Федерации",
                CSRRecordType = "",
                CSRRecordFilterByParent = false,
                CSRRecordFilterByParent2 = false,
                CSRRecordFilterField = "",
                CSRRecordFilterField2 = "",
                CSRRecordFilterValue = 0L,
                CSRRecordFilterValue1 = 0L,
                CSRRecordFilterValue2 = "",
                CSRRecordName = "AdrObj",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditAdrFias3",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = false,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            vxEditRecord3.Controls.Add("vxEditAdrFias3", vxEditAdrFias3);
            vxEditText2 = new VxEditText_((control == null ? null : control.FindControl("vxEditText2", true)), this)
            {
                CSRControlName = "2 Наименование (при наличии)",
                CSRCaptionPoint = "2",
                CSRCaption = "Наименование (при наличии)",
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
                Name = "vxEditText2",
                CSRRecordFieldName = "NameP",
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditText2", vxEditText2);
            // Container for point 1. CSRCaptionPointSkip is true, and its caption is a single
            // space.
            vxEditRecord1 = new VxEditRecord_((control == null ? null : control.FindControl("vxEditRecord1", true)), this)
            {
                CSRControlName = "1  ",
                CSRCaptionPoint = "1",
                CSRCaption = " ",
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
                Name = "vxEditRecord1",
                Colapsable = false,
                Colapsed = false,
                CSRCaptionPointSkip = true,
                CSRCaptionPointStart = 0,
                CSRCaptionInvisible = false
            };
            Controls.Add("vxEditRecord1", vxEditRecord1);
            // Reads IdStatus from the ClosedSved record, not from the entry's own record.
            vxEditCase2 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase2", true)), vxEditRecord1)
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
                CSRRecordName = "ClosedSved",
                CSRScipGVxod = false,
                IsVisible = true,
                CSRSkipValidate = false,
                CanBeEmpty = true,
                Enabled = true,
                Name = "vxEditCase2",
                CSRRecordFieldName = "IdStatus",
                CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditCase2", vxEditCase2);
            // No record field name is set, so this editor only carries the "access to information"
            // caption inside point 1.
            vxEditBase1 = new VxEditBase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true)), vxEditRecord1)
            {
                CSRControlName = " Доступ к сведениям",
                CSRCaptionPoint = "",
                CSRCaption = "Доступ к сведениям",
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
                Name = "vxEditBase1",
                CSRCaptionInvisible = false
            };
            vxEditRecord1.Controls.Add("vxEditBase1", vxEditBase1);
            // This is the object-kind selector that SetChildGVxod hooks. Its caption is hidden.
            vxEditCase1 = new VxEditCase_((control == null ? null : control.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true)), vxEditRecord1)
            {
                CSRControlName = "   ",
                CSRCaptionPoint = "",
                CSRCaption = "  ",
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
                Name = "vxEditCase1",
                CSRRecordFieldName = "IdVidObj",
                CSRCaptionInvisible = true
            };
            vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);
            // List-level settings are assigned after the children. The auto-increment field Num is
            // the key that vxEditCase1_ValueChanged uses to match address objects to this entry.
            this.CSRControlName = "lVxList Лист В";
            this.CSRCaptionPoint = "";
            this.CSRCaption = "Сведения о филиале/представительстве\r\n";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 0L;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "Fil";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxEditMultiListFilial12001";
            this.CSRAutoIncrementField = "Num";
            this.VxInfo = "";
            this.VxForm = " Форма Р11001";
            this.VxList = "lVxList Лист В";
            this.CaptionPointStart = 0;
        }
        /// <summary>
        /// The base call runs first. The handler is then attached and invoked once with a null
        /// sender, so address objects match the current IdVidObj straight away rather than after
        /// the next edit. The base result is returned as is, and the handler is attached even when
        /// that result is false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();
            vxEditCase1.ValueChanged = new ValueChangedHandler(this.vxEditCase1_ValueChanged);
            vxEditCase1_ValueChanged(null);
            return result;
        }

        /// <summary>
        /// When the base step fails, this returns false and the name check is not attached.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            vxEditText2.ValidateCSR = new Validator.EventValidateCSR(this.vxEditText2_ValidateCSR);
            return true;
        }

        /// <summary>
        /// Scans the name one character at a time. Each problem text is appended only once, with a
        /// leading space, however often it occurs. For example, "A«B»\n" yields both messages and
        /// Error. An empty field returns Ok with an empty message. stopValidate is always false.
        /// </summary>
        private ValidateRes vxEditText2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes result = ValidateRes.Ok;
            if (!vxEditText2.IsEmpty())
            {
                string v = vxEditText2.Field.AsString;
                for (int i = 0; i < v.Length; i++)
                    switch (v[i])
                    {
                        // Guillemet quotes on either side make the result Error.
                        case '«':
                        case '»':
                            if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                                mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки";
                            result = ValidateRes.Error;
                            break;
                        // Both CR and LF count as a line break.
                        case '\r':
                        case '\n':
                            if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                                mes += " Поле не должно содержать символ переноса строки";
                            result = ValidateRes.Error;
                            break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Starts from the base result and forces Error in two cases. If both point 3 and point 4
        /// are filled, the message says they are not filled together. If both are empty, it asks
        /// for one of them. With exactly one filled, the base result is kept and the extra message
        /// is empty. SetValidateRes is called in every case.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            var result = base.AfterValidate();
            var AddMes = "";
            // If either editor is null, neither branch matches and the base result stands.
            if (vxEditAdrFias3 != null && !vxEditAdrFias3.IsEmpty() && vxEditStringSprKode3 != null && !vxEditStringSprKode3.IsEmpty())
            {
                AddMes = "п.3 и п.4 одновременно не заполняются; ";
                result = ValidateRes.Error;
            }
            else
            if (vxEditAdrFias3 != null && vxEditAdrFias3.IsEmpty() && vxEditStringSprKode3 != null && vxEditStringSprKode3.IsEmpty())
            {
                AddMes = "необходимо заполнить либо п.3, либо п.4 ; ";
                result = ValidateRes.Error;
            }

            SetValidateRes(result, AddMes);

            return result;
        }

        /// <summary>
        /// The sender is ignored. Nothing happens unless Record is a RecordFil and GetUL returns a
        /// UL.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender)
        {
            var UL = GetUL();
            if (Record is RecordFil r)
                if (UL != null)
                {
                    // Selects the AdrObj entries whose Num equals this entry's Num and whose
                    // IdVidObj is from 100080 up to, but not including, 100083, then gives each
                    // the entry's IdVidObj. For example, an entry with Num 2 and IdVidObj 100081
                    // updates an AdrObj with Num 2 and IdVidObj 100080. An AdrObj with Num 3, or
                    // with IdVidObj 100083, is left alone. If the assigned value falls outside
                    // that range, the object no longer matches on later changes.
                    foreach (var o in from r1 in UL.AdrObj where r1.Num.Value == r.Num.Value && r1.IdVidObj.Value >= 100080 && r1.IdVidObj.Value < 100083 select r1)
                        o.IdVidObj.Value = r.IdVidObj.Value;
                }
        }
    }
}
