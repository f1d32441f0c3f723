/*
 * Binds a document-details record to five child editors and keeps them consistent: the
 * document-kind editor drives the input mask of the number editor and whether the editor bound to
 * KodOrg is enabled and required. The constructor builds the editors against named controls and
 * wires the kind editor's change handler. SetChildGVxod runs the load path: it merges a separate
 * SerDok value into NumDok, applies the enable rule, then re-derives the mask and restores the
 * number. ChangeMask is shared by that load path and the change handler, and
 * vxEditNumPasp_ValidateCSR checks the number against the kind and the current mask.
 */
using System;

using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
    /// <summary>
    /// Record editor whose five child editors are each also registered in Controls under the same
    /// key as their Name.
    /// </summary>
    public class VxEditFLDoc_:VxEditRecord_	{
        public VxEditStringMask_ vxEditStringMask1;
        public VxEditString_ vxEditString3;
        public VxEditDate_ vxEditDate1;
        /// <summary>
        /// Number editor bound to NumDok; its Mask starts as "nn nn nnnnnn" and ChangeMask replaces
        /// it whenever a dictionary record is found for the selected kind.
        /// </summary>
        public VxEditStringMask_ vxEditNumPasp;
        /// <summary>
        /// Kind editor bound to IdDokFL and matched by the Kod field; its value selects the mask,
        /// the validation rules and the KodOrg enable rule.
        /// </summary>
        public VxEditStringSprKode_ eVidDok;

        public VxEditFLDoc_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
            : base(control, parent) {
                // Each editor gets the same-named control from control when one is supplied, or
                // null otherwise; of the five, only this one starts with CanBeEmpty true, and its
                // enabled and required state is later reset from the kind value.
                this.vxEditStringMask1 = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditStringMask1", true), this){CSRControlName = "1.5 Код подразделения", CSRCaptionPoint = "1.5", CSRCaption = "Код подразделения", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask1", Mask = "###-###", CSRRecordFieldName = "KodOrg", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
                this.vxEditString3 = new VxEditString_(control == null ? null : control.FindControl("vxEditString3", true), this){CSRControlName = "1.4 Кем выдан", CSRCaptionPoint = "1.4", CSRCaption = "Кем выдан", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString3", CSRRecordFieldName = "NameOrg", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditString3", this.vxEditString3);
                this.vxEditDate1 = new VxEditDate_(control == null ? null : control.FindControl("vxEditDate1", true), this){CSRControlName = "1.3 Дата выдачи", CSRCaptionPoint = "1.3", CSRCaption = "Дата выдачи", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DtDok", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditDate1", this.vxEditDate1);
                this.vxEditNumPasp = new VxEditStringMask_(control == null ? null : control.FindControl("vxEditNumPasp", true), this){CSRControlName = "1.2 Серия и номер док.", CSRCaptionPoint = "1.2", CSRCaption = "Серия и номер док.", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditNumPasp", Mask = "nn nn nnnnnn", CSRRecordFieldName = "NumDok", CSRCaptionInvisible = false};
                this.Controls.Add("vxEditNumPasp", this.vxEditNumPasp);
                this.eVidDok = new VxEditStringSprKode_(control == null ? null : control.FindControl("eVidDok", true), this){CSRControlName = "1.1 Вид документа", CSRCaptionPoint = "1.1", CSRCaption = "Вид документа", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eVidDok", CSRDictKodeField = "Kod", CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdDokFL", CSRCaptionInvisible = false};
                this.Controls.Add("eVidDok", this.eVidDok);
                // The handler is attached only after every editor it touches has been created and
                // added.
                this.eVidDok.ValueChanged = new ValueChangedHandler(this.eVidDok_ValueChanged);

        }
        /// <summary>
        /// Derives the number mask from the Mask field of the dictionary record for the selected
        /// kind by character substitution, so for example "00 00 000000" becomes "99 99 999999" and
        /// each R expands to "&gt;A?????". In design mode, or when no dictionary record exists, the
        /// current mask is kept.
        /// </summary>
        void ChangeMask(){
            if (!InDesign){
                string A="";
                CSRDictRecordSpr tmpDict = ((IntFieldSpr)(this.Record.FieldByName(this.eVidDok.CSRRecordFieldName, true))).GetDictRecord();
                if (tmpDict!=null){
                    A = tmpDict.FieldByName("Mask", true).AsString;

                    A = A.Replace('S','C');
                    A = A.Replace('Б','A');
                    A = A.Replace("R",">A?????");
                    A = A.Replace('0','9');
                    // Replacing A with spaces and trimming leaves nothing exactly when the
                    // converted mask holds only A characters and spaces, so a mask such as "AAAA"
                    // is cleared to an empty string.
                    if (A.Replace('A',' ').Trim()==""){A = "";}
                    this.vxEditNumPasp.Mask = A;
                }            
            }    
        }
        /// <summary>
        /// For a non-empty kind, the mask is rebuilt first and the four dependent editors are then
        /// cleared, so values typed under the old kind do not stay. The KodOrg editor is then
        /// enabled and required only when the field named by DescTableFL.IdDokFL reads "21", and
        /// otherwise disabled and optional; this part runs even when the kind is empty.
        /// </summary>
        void eVidDok_ValueChanged(Object sender){
            if (!this.eVidDok.IsEmpty()){
                this.ChangeMask();
                this.vxEditNumPasp.Clear();
                this.vxEditString3.Clear();
                this.vxEditDate1.Clear();
                this.vxEditStringMask1.Clear();
            }
            if ((this.Record.FieldByName(DescTableFL.IdDokFL.Name, false)!=null)&&(this.Record.FieldByName(DescTableFL.IdDokFL.Name, false).AsString=="21")){
                this.vxEditStringMask1.Enabled = true;
                this.vxEditStringMask1.CanBeEmpty = false;
            }else{
                this.vxEditStringMask1.Enabled = false;
                this.vxEditStringMask1.CanBeEmpty = true;
            }
            
        }
        /// <summary>
        /// Runs in a fixed order: the number is captured and ControlLinkEnabled on the number
        /// editor is off while the record is adjusted, then base loading runs, then the mask is
        /// rebuilt and the captured number written back.
        /// </summary>
        public override bool SetChildGVxod() {
            string A="";
            // Assigned with =, so repeated calls replace the validator rather than add another.
            this.vxEditNumPasp.ValidateCSR = new Validator.EventValidateCSR(this.vxEditNumPasp_ValidateCSR);
            this.vxEditNumPasp.ControlLinkEnabled = false;
            if (this.Record!=null){
                A = this.Record.FieldByName(this.vxEditNumPasp.CSRRecordFieldName, true).AsString;
                // A non-empty SerDok is folded into NumDok as series, space, number, so "1234" and
                // "567890" give "1234 567890". SerDok is then emptied and A is re-read, so the
                // captured value holds the combined text.
                if (this.Record.FieldByName("SerDok", false)!=null){
                    if ((this.Record.FieldByName("SerDok", false).AsString!="")&&(this.Record.FieldByName("NumDok", false) != null)){
                        this.Record.FieldByName("NumDok", false).AsString = this.Record.FieldByName("SerDok", false).AsString+" "+this.Record.FieldByName("NumDok", false).AsString;
                        this.Record.FieldByName("SerDok", false).AsString = "";
                        A = this.Record.FieldByName(this.vxEditNumPasp.CSRRecordFieldName, true).AsString;
                    }
                }
                
                // Same enable rule as eVidDok_ValueChanged, here read from the IdDokFL field of
                // the loaded record.
                if ((this.Record.FieldByName("IdDokFL", false)!=null)&&(this.Record.FieldByName("IdDokFL", false).AsString=="21")){
                    this.vxEditStringMask1.Enabled = true;
                    this.vxEditStringMask1.CanBeEmpty = false;
                }else{
                    this.vxEditStringMask1.Enabled = false;
                    this.vxEditStringMask1.CanBeEmpty = true;
                }
                this.vxEditNumPasp.ControlLinkEnabled = true;
            }
            bool res = base.SetChildGVxod();
            if (this.Record!=null){
                this.ChangeMask();            
                // The value saved before base loading is restored after the mask change and then pushed
                // to the control.
                this.Record.FieldByName(this.vxEditNumPasp.CSRRecordFieldName, true).AsString = A;
                this.vxEditNumPasp.UpdateControl();
            }
            return res;
        }
        /// <summary>
        /// Failures return Error with a message, and stopValidate is never set. Kinds below 5 other
        /// than 1 and 3, plus 9, 21, 22 and 27, need the text length to equal the mask length, so
        /// with "nn nn nnnnnn" the text must be 12 characters. Kind 1 skips that check but needs at
        /// least 11 trimmed characters, with a separate message below 2. Kind 21 must pass the
        /// length check and also parse as a long. With no kind field, everything passes.
        /// </summary>
        Ixrivo.Lorrara.Csr.CsrObjects.ValidateRes vxEditNumPasp_ValidateCSR(out string mes, out bool stopValidate) { 
            stopValidate = false;
            if (this.eVidDok.Field!=null){
                if ((((this.eVidDok.Field.AsInt<5)&&(this.eVidDok.Field.AsInt!=3))&&(this.eVidDok.Field.AsInt!=1))||(((this.eVidDok.Field.AsInt==21)||(this.eVidDok.Field.AsInt==22))||(this.eVidDok.Field.AsInt==9))||(this.eVidDok.Field.AsInt==27)){
                    if (this.vxEditNumPasp.Text.Length!=this.vxEditNumPasp.Mask.Length){mes = ("№ документа не соответствует маске");return ValidateRes.Error;}
                }
                if (this.eVidDok.Field.AsInt==1){
                    if (this.vxEditNumPasp.Text.Trim().Length<2){mes = ("Не заполнено: "+"Серия и номер док.");return ValidateRes.Error;}
                    if (this.vxEditNumPasp.Text.Trim().Length<11){mes = "Серия и номер документа не соответствуют маске";return ValidateRes.Error;}
                }
                if (this.eVidDok.Field.AsInt==21){
                    long tmp = 0;
                    // Removing spaces first lets a masked value such as "12 34 567890" parse,
                    // while a letter anywhere in it fails.
                    if (!long.TryParse(this.vxEditNumPasp.Text.Replace(" ",""), out tmp)){mes = "Серия и номер документа не соответствуют маске";return ValidateRes.Error;}
                }
            }
            
            mes = "";
            return ValidateRes.Ok;
        }
    }
}
