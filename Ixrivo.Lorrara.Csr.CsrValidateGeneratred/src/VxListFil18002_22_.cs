/*
 * Sets up and checks the part of a form that holds one branch or representative office record. The
 * constructor builds a tree of edit controls. Each editor is bound to the control of the same name
 * in the supplied IValidator tree and registered under its parent's Controls, and the list's own
 * record binding is set last. SetChildGVxod attaches value-change handlers to two case selectors
 * and runs each once, so the record's IdVidObj and the accreditation group's state match the
 * current values. AfterSetGVxod then attaches per-field ValidateCSR callbacks, which return Ok or
 * Warning with a message and never set stopValidate.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// An editable list whose record is named "Fil", with the list's own CSRAutoIncrementField set
    /// to "Num". The base class keeps child editors in Controls by name.
    /// </summary>
    public class VxListFil18002_22_ : VxEditListTable_
    {
        /// <summary>
        /// The child editors are kept in fields so the handlers and validators below can read their
        /// values and change CanBeEmpty or IsVisible at runtime.
        /// </summary>
        public VxEditRecord_ vxEditRecord2;
        public VxEditStringSprKode_ vxEditStringSprKode1;
        public VxEditAdrFias2_ vxEditAdrFias1;
        public VxEditText_ vxEditText2;
        public VxEditRecord_ vxEditRecord4;
        public VxEditDate_ vxEditDate1;
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditStringMask_ vxEditStringMask3_2;
        public VxEditStringMask_ vxEditStringMask3_1;
        public VxEditRecord_ vxEditRecord3;
        public VxEditCase_ vxEditCase1;
        public VxEditRecord_ vxEditRecord1;
        public vxEditClosedSved_ vxEditClosedSved1;
        public VxEditCase_ vxEditCase4;

        /// <summary>
        /// The whole lookup chain follows the null-conditional operator, so a null control gives
        /// every editor a null control while the editor tree is still built.
        /// </summary>
        public VxListFil18002_22_(IValidator control, Validator parent) : base(control, parent)
        {
            // The address group cannot be empty, but each of its two children may be.
            // vxEditRecord2_ValidateCSR warns when both children are filled, so in effect exactly
            // one of them is expected.
            vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this) { CSRControlName=" ", CSRCaptionPoint=" ", CSRCaption="Адрес (место нахождения) филиала/представительства", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord2", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=false, CSRCaptionPointStart=4, CSRCaptionInvisible=false};
            Controls.Add("vxEditRecord2", vxEditRecord2);

            // The lookup path and the parent both mirror the nesting: the child is found inside
            // vxEditRecord2's control, gets vxEditRecord2 as parent, and goes into
            // vxEditRecord2.Controls, not this list's. It binds field IdOKSM, using dictionary
            // field "Kod".
            vxEditStringSprKode1 = new VxEditStringSprKode_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditStringSprKode1", true), vxEditRecord2) { CSRControlName="6 Страна места нахождения  за пределами территории  Российской Федерации", CSRCaptionPoint="6", CSRCaption="Страна места нахождения \r\nза пределами территории \r\nРоссийской Федерации", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="AdrObj", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditStringSprKode1", CSRDictKodeField="Kod", CSRDictNoAutoLoad=false, CSRRecordFieldName="IdOKSM", CSRCaptionInvisible=false};
            vxEditRecord2.Controls.Add("vxEditStringSprKode1", vxEditStringSprKode1);

            // Shares CSRRecordName "AdrObj" with vxEditStringSprKode1, so both editors bind into
            // the same sub-record.
            vxEditAdrFias1 = new VxEditAdrFias2_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditAdrFias1", true), vxEditRecord2) { CSRControlName="5 Адрес в Российской Федерации", CSRCaptionPoint="5", CSRCaption="Адрес в Российской Федерации", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="AdrObj", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditAdrFias1", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=false, CSRCaptionPointStart=0, CSRCaptionInvisible=false};
            vxEditRecord2.Controls.Add("vxEditAdrFias1", vxEditAdrFias1);

            vxEditText2 = new VxEditText_(control?.FindControl("vxEditText2", true), this) { CSRControlName="4 Наименование (при наличии)", CSRCaptionPoint="4", CSRCaption="Наименование (при наличии)", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditText2", CSRRecordFieldName="NameP", CSRCaptionInvisible=false};
            Controls.Add("vxEditText2", vxEditText2);

            // Starts as optional; vxEditCase1_ValueChanged switches CanBeEmpty and visibility at
            // runtime from the selected reason.
            vxEditRecord4 = new VxEditRecord_(control?.FindControl("vxEditRecord4", true), this) { CSRControlName="3 Сведения об аккредитованном филиале/представительстве", CSRCaptionPoint="3", CSRCaption="Сведения об аккредитованном филиале/представительстве", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditRecord4", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0, CSRCaptionInvisible=false};
            Controls.Add("vxEditRecord4", vxEditRecord4);

            // The three editors after this one are also required, but only within vxEditRecord4.
            // The group itself may still be empty while its CanBeEmpty is true.
            vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditDate1", true), vxEditRecord4) { CSRControlName=" Дата аккредитации", CSRCaptionPoint="", CSRCaption="Дата аккредитации", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditDate1", CSRRecordFieldName="DtNZA", CSRCaptionInvisible=false};
            vxEditRecord4.Controls.Add("vxEditDate1", vxEditDate1);

            // The masks for NZA, KPPNZA and INNNZA have 11, 9 and 10 'n' positions respectively.
            vxEditStringMask1 = new VxEditStringMask_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditStringMask1", true), vxEditRecord4) { CSRControlName=" Номер записи об аккредитации  (НЗА) в государственном реестре  аккредитованных филиалов,  представительств иностранных  юридических лиц ", CSRCaptionPoint="", CSRCaption="Номер записи об аккредитации \r\n(НЗА) в государственном реестре \r\nаккредитованных филиалов, \r\nпредставительств иностранных \r\nюридических лиц ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditStringMask1", Mask="nnnnnnnnnnn", CSRRecordFieldName="NZA", CSRCaptionInvisible=false};
            vxEditRecord4.Controls.Add("vxEditStringMask1", vxEditStringMask1);

            vxEditStringMask3_2 = new VxEditStringMask_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditStringMask3_2", true), vxEditRecord4) { CSRControlName=" КПП", CSRCaptionPoint="", CSRCaption="КПП", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditStringMask3_2", Mask="nnnnnnnnn", CSRRecordFieldName="KPPNZA", CSRCaptionInvisible=false};
            vxEditRecord4.Controls.Add("vxEditStringMask3_2", vxEditStringMask3_2);

            vxEditStringMask3_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord4", true).FindControl("vxEditStringMask3_1", true), vxEditRecord4) { CSRControlName=" ИНН", CSRCaptionPoint="", CSRCaption="ИНН", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditStringMask3_1", Mask="nnnnnnnnnn", CSRRecordFieldName="INNNZA", CSRCaptionInvisible=false};
            vxEditRecord4.Controls.Add("vxEditStringMask3_1", vxEditStringMask3_1);

            vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this) { CSRControlName="2 Причина внесения сведений", CSRCaptionPoint="2", CSRCaption="Причина внесения сведений", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord3", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0, CSRCaptionInvisible=false};
            Controls.Add("vxEditRecord3", vxEditRecord3);

            // Bound to IdStatus with record type "RecordFil". Its integer value (0, 6 or anything
            // else) drives the accreditation group in vxEditCase1_ValueChanged and is read by
            // three validators.
            vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditCase1", true), vxEditRecord3) { CSRControlName=" ", CSRCaptionPoint="", CSRCaption="Причина внесения сведений", CSRRecordType="RecordFil", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditCase1", CSRRecordFieldName="IdStatus", CSRCaptionInvisible=false};
            vxEditRecord3.Controls.Add("vxEditCase1", vxEditCase1);

            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) { CSRControlName="1  ", CSRCaptionPoint="1", CSRCaption=" ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditRecord1", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0, CSRCaptionInvisible=false};
            Controls.Add("vxEditRecord1", vxEditRecord1);

            vxEditClosedSved1 = new vxEditClosedSved_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditClosedSved1", true), vxEditRecord1) { CSRControlName="Ограничение доступа к сведениям", CSRCaptionPoint="", CSRCaption="Ограничение доступа к сведениям", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="ClosedSved", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=true, Enabled=true, Name="vxEditClosedSved1", Colapsable=false, Colapsed=false, CSRCaptionPointSkip=true, CSRCaptionPointStart=0, CSRCaptionInvisible=false};
            vxEditRecord1.Controls.Add("vxEditClosedSved1", vxEditClosedSved1);

            // Bound to IdVidObj. Its BeforeValueChanged handler pushes the new value into the
            // record through ChangeIdVidObj and rebuilds the children.
            vxEditCase4 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase4", true), vxEditRecord1) { CSRControlName="   ", CSRCaptionPoint="", CSRCaption="  ", CSRRecordType="", CSRRecordFilterByParent=false, CSRRecordFilterByParent2=false, CSRRecordFilterField="", CSRRecordFilterField2="", CSRRecordFilterValue=0, CSRRecordFilterValue1=0, CSRRecordFilterValue2="", CSRRecordName="", CSRScipGVxod=false, IsVisible=true, CSRSkipValidate=false, CanBeEmpty=false, Enabled=true, Name="vxEditCase4", CSRRecordFieldName="IdVidObj", CSRCaptionInvisible=false};
            vxEditRecord1.Controls.Add("vxEditCase4", vxEditCase4);

            // The list's own properties are assigned after all children are built. The record type
            // "CSRObjectUL" and record name "Fil" describe the list itself, not its editors.
            CSRControlName="lVxList Лист В";
            CSRCaptionPoint="";
            CSRCaption="Сведения о филиале/представительстве";
            CSRRecordType="CSRObjectUL";
            CSRRecordFilterByParent=false;
            CSRRecordFilterByParent2=false;
            CSRRecordFilterField="";
            CSRRecordFilterField2="";
            CSRRecordFilterValue=0;
            CSRRecordFilterValue1=0;
            CSRRecordFilterValue2="";
            CSRRecordName="Fil";
            CSRScipGVxod=false;
            IsVisible=true;
            CSRSkipValidate=false;
            CanBeEmpty=false;
            Enabled=true;
            Name="VxListFil18002_22";
            CSRAutoIncrementField="Num";
            VxInfo="";
            VxForm=" Форма Р11001";
            VxList="lVxList Лист В";
            CaptionPointStart=0;
        }
        /// <summary>
        /// The order matters. The record's IdVidObj is updated first, so the base pass works on the
        /// current kind. The status handler is attached and applied only after the base pass.
        /// </summary>
        public override bool SetChildGVxod()
        {
            vxEditCase4.BeforeValueChanged = vxEditCase4_BeforeValueChanged;
            // The flag stops the handler from calling SetChildGVxod back while this call is still
            // running, which would otherwise recurse without end.
            BlockChildGvxod = true;
            vxEditCase4_BeforeValueChanged(null);
            BlockChildGvxod = false;
            // The base result is kept and returned after the status handler has run, so that
            // handler's effects do not change what is reported.
            var br = base.SetChildGVxod();
            // Running the handler once with a null sender applies the current status to
            // vxEditRecord4 right away, before any user change.
            vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
            vxEditCase1_ValueChanged(null);
            return br;
           }
        /// <summary>
        /// Converts the pending IdVidObj value to an int and applies it to the record, then
        /// rebuilds the children unless BlockChildGvxod is set. If Record is not a RecordFil, it
        /// returns at once and neither step runs. For example, "12" calls ChangeIdVidObj(12). Null,
        /// "" or "abc" leave idver at 0 and skip the change, but still rebuild.
        /// </summary>
        private void vxEditCase4_BeforeValueChanged(string newvalue)
        {
            var record = Record as RecordFil;
            if (record == null) return;
            int idver = 0;
            // When TryParse fails, it writes 0 to idver, so a non-numeric value acts like an empty
            // one.
            if (!string.IsNullOrEmpty(newvalue)) int.TryParse(newvalue, out idver);
            if (idver != 0)
            {
                record.ChangeIdVidObj(idver);
            }
            if (!BlockChildGvxod)
            {
                SetChildGVxod();
            }
        }

        /// <summary>
        /// Status 0 makes the accreditation group optional; when GVxod.PrzPPDGR is set, it also
        /// hides the group and clears it. Status 6 makes the group required and shows it when the
        /// flag is set. Any other status makes it optional and shows it when the flag is set. When
        /// the flag is clear, visibility is never touched.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender)
        {
            var val = vxEditCase1.Field.AsInt;
            // Clearing the group when it is hidden means values typed earlier are not kept under a
            // status that hides them.
            if (val == 0) { this.vxEditRecord4.CanBeEmpty = true; if (GVxod.PrzPPDGR) { this.vxEditRecord4.IsVisible = false; vxEditRecord4.Clear(); } return; }
            if (val == 6) { this.vxEditRecord4.CanBeEmpty = false; if (GVxod.PrzPPDGR) { this.vxEditRecord4.IsVisible = true; } return; }
            this.vxEditRecord4.CanBeEmpty = true;
            if (GVxod.PrzPPDGR) { this.vxEditRecord4.IsVisible = true; }
        }

        /// <summary>
        /// If the base step fails, false is returned and no validators are attached. The callbacks
        /// are attached only after the base step has run.
        /// </summary>
        public override bool AfterSetGVxod()
        {

            if (!base.AfterSetGVxod()) return false;

            vxEditRecord2.ValidateCSR = vxEditRecord2_ValidateCSR;
            vxEditStringSprKode1.ValidateCSR = vxEditStringSprKode1_ValidateCSR;
            vxEditDate1.ValidateCSR = vxEditDate1_ValidateCSR;
            vxEditRecord4.ValidateCSR = vxEditRecord4_ValidateCSR;
            vxEditCase1.ValidateCSR = vxEditCase1_ValidateCSR;
            vxEditText2.ValidateCSR = vxEditText2_ValidateCSR;

            return true;
        }

        /// <summary>
        /// Checks every character of a non-empty name. Guillemets and line breaks each give a
        /// Warning, and mes.Contains keeps each message from repeating. For example, "A «B»\r\n"
        /// yields both messages once, each with a leading space, and returns Warning.
        /// </summary>
        private ValidateRes vxEditText2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes result = ValidateRes.Ok;
            if (!vxEditText2.IsEmpty())
            {
                string allErrors = vxEditText2.Field.AsString;
                for (int i = 0; i < allErrors.Length; i++)
                {
                    char vr = allErrors[i];
                    if (vr == '«' || vr == '»')
                    {
                        if (!mes.Contains(" Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                        { mes += " Вместо кавычек ёлочкой следует использовать обычные кавычки"; }
                        result = ValidateRes.Warning;
                    }
                    if (vr == '\r' || vr == '\n')
                    {
                        if (!mes.Contains(" Поле не должно содержать символ переноса строки"))
                        { mes += " Поле не должно содержать символ переноса строки"; }
                        result = ValidateRes.Warning;
                    }
                }
            }
            return result;
    }
        /// <summary>
        /// Runs only when the status is 6. It takes the first IULObj entry with IdVidObj 450 and
        /// warns if that entry's INN is an empty string. A missing UL or a missing entry gives Ok.
        /// </summary>
        private ValidateRes vxEditCase1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";


            ValidateRes result = ValidateRes.Ok;
            if (!vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt == 6)
            {
                var ul = GetUL();
                if (ul != null)
                {
                    var iulo = ul.IULObj.Where(r => r.IdVidObj.Value == 450).FirstOrDefault();
                    if (iulo != null && iulo.IUL.INN.AsString == "")
                    {
                        mes = "Если выбрано продолжение осуществления деятельности через ранее аккредитованный филиал/представительство, то п.11 Титульного листа необходимо указать ИНН;";
                        result= ValidateRes.Warning;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Two checks run in order. The first (status 0 with the group filled) returns at once, so
        /// the INN check is skipped. The second warns only when both the INN field and the matching
        /// title entry's INN are non-empty and differ. For example, "1234567890" against
        /// "1234567891" warns, and an empty title INN does not.
        /// </summary>
        private ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var result = ValidateRes.Ok;
            if (!vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt == 0 && !vxEditRecord4.IsEmpty())
            {
                mes = "Если в п.2 Листа Д указана причина внесения сведений с кодом 1, п.3 не заполняется ;";
                return ValidateRes.Warning;
            }
            if (!vxEditStringMask3_1.IsEmpty())
            {
                var ul = GetUL();
                if (ul != null)
                {
                    var iulo = ul.IULObj.Where(r => r.IdVidObj.Value == 450).FirstOrDefault();
                    if (iulo != null &&  iulo.IUL.INN.AsString != "" && vxEditStringMask3_1.Field.AsString != iulo.IUL.INN.AsString )
                    {
                        mes = "Значение ИНН должно совпадать со значением ИНН из п.11 Титульного листа;";
                        result = ValidateRes.Warning;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Warns when a non-empty accreditation date is later than DateTime.Now, the local current
        /// time. An empty date always passes.
        /// </summary>
        private ValidateRes vxEditDate1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var result = ValidateRes.Ok;
            // The value is compared with the full current timestamp, not only today's date, so its
            // time part (if any) also counts.
            if (!vxEditDate1.IsEmpty() && vxEditDate1.Field.AsDate > DateTime.Now) {
                mes = "Значение не может превышать текущую дату;";
                return ValidateRes.Warning;
}
            return result;
        }

        /// <summary>
        /// Three checks run in order, and the first match returns with its own message. Under
        /// status 6, a filled country always gives the first message, even when the code is also
        /// 643 or 999. Otherwise codes 643 and 999 each get their own warning, and any other code
        /// or an empty field passes.
        /// </summary>
        private ValidateRes vxEditStringSprKode1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var result = ValidateRes.Ok;
            if (!vxEditCase1.IsEmpty() && vxEditCase1.Field.AsInt == 6&& !vxEditStringSprKode1.IsEmpty())
            {
                mes = "Если в п.2 Листа Д указана причина внесения сведений с кодом 2, должен быть заполнен адрес в РФ, а не за пределами РФ;";
                return ValidateRes.Warning;
            }
            if (!vxEditStringSprKode1.IsEmpty() && vxEditStringSprKode1.Field.AsInt == 643)
            {
                mes = "Россия не может быть указана в качестве страны нахождения филиала за пределами РФ;";
                return ValidateRes.Warning;
            }
            if (!vxEditStringSprKode1.IsEmpty() && vxEditStringSprKode1.Field.AsInt == 999)
            {
                mes = "Некорректное значенме поля;";
                return ValidateRes.Warning;
            }
            
            return result;
        }

        /// <summary>
        /// Warns when the address group holds both a foreign country and a Russian address. An
        /// empty group, or one with only one of the two filled, passes. result is kept rather than
        /// returned early, so this stays the only message.
        /// </summary>
        private ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var result = ValidateRes.Ok;
            if (!vxEditRecord2.IsEmpty() && !vxEditStringSprKode1.IsEmpty() && !vxEditAdrFias1.IsEmpty())
            {
                mes = "Не допускается одновременное заполнение данных о филиале/представительстве в РФ и за пределами РФ";
                result = ValidateRes.Warning;
            }

            return result;
        }
    }
}
