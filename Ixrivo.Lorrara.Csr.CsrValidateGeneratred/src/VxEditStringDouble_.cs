/*
 * Edits a value stored in two record fields: Field, and Field2 resolved from CSRRecordField2Name.
 * SetChildGVxod resolves Field2 after the base binds Field, and AfterSetGVxod installs
 * _ValidateCSR as the ValidateCSR check. AfterValidate adds emptiness rules for each part and
 * Field2's own validation on top of the base result. For fields named OGRN or OGRNIP, the custom
 * check runs registration-number and INN checks from BasicChecks.
 */
using System;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringDouble_ : VxEditField_
    {
        /// <summary>
        /// Copied from GVxod.PrzPPDGR whenever a GVxod is set.
        /// </summary>
        bool PPDGR;
        [ValidatorProperty()]
        public string CSRCaption2
        {
            get { return _CSRCaption2; }
            set { SetControlProperty("CSRCaption2", value); _CSRCaption2 = value; }
        }
        private string _CSRCaption2;
        private int _firstLen;
        [ValidatorProperty()]
        public int FirstLen
        {
            get { return _firstLen; }
            set { SetControlProperty("FirstLen", value); _firstLen = value; }
        }
        private int _secondLen;
        [ValidatorProperty()]
        public int SecondLen
        {
            get { return _secondLen; }
            set { SetControlProperty("SecondLen", value); _secondLen = value; }
        }

        /// <summary>
        /// When true, Field alone may be left empty while Field2 is filled; CanBeEmpty2 does the
        /// same for Field2. Both parts empty is handled earlier by IsEmpty.
        /// </summary>
        [ValidatorProperty()]
        public bool CanBeEmpty1 { get; set; }
        [ValidatorProperty()]
        public bool CanBeEmpty2 { get; set; }
        [ValidatorProperty()]
        public string CSRRecordField2Name
        {
            get { return _CSRRecordField2Name; }
            set { _CSRRecordField2Name = value; }
        }
        private string _CSRRecordField2Name;

        public VxEditStringDouble_(IValidator control, Validator parent) : base(control, parent) { }
        /// <summary>
        /// Reports false while either field is unbound, so validation does not stop early on an
        /// unresolved field; otherwise it is empty only when both parts are.
        /// </summary>
        public override bool IsEmpty()
        {
            if (Field == null || Field2 == null) return false;
            return Field.IsEmpty() && Field2.IsEmpty();
        }
        public override void Clear()
        {
            // Field2 is cleared only when a control is attached as well.
            if (Field2 != null && Control != null)
                Field2.Clear();
            base.Clear();
        }
        public override bool AfterSetGVxod()
        {
            if (GVxod != null)
                PPDGR = GVxod.PrzPPDGR;

            // Installed before the base runs so the custom check is already in place when the base
            // sets up.
            ValidateCSR = _ValidateCSR;
            if (!base.AfterSetGVxod())
                return false;

            return true;
        }
        public override ValidateRes AfterValidate()
        {
            // A missing Field2 fails before the base validation is consulted.
            if (Field2 == null)
            {
                this.SetValidateRes(ValidateRes.Error, "Не задано поле хранения 2го значения ");
                return ValidateRes.Error;
            }
            var result = base.AfterValidate();
            if (result >= ValidateRes.Error) return result;
            if (IsEmpty()) return result;

            if (Field.IsEmpty() && !CanBeEmpty1)
            {
                this.SetValidateRes(ValidateRes.Error, this.ValidateMessage + " Не заполнен " + CSRCaption);
                return ValidateRes.Error;
            }
            if (Field2.IsEmpty() && !CanBeEmpty2)
            {
                this.SetValidateRes(ValidateRes.Error, this.ValidateMessage + " Не заполнен " + CSRCaption2);
                return ValidateRes.Error;
            }
            // Field2's own message is appended to the existing one, joined by a comma when there
            // is one. The worse of the two results, by enum order, is returned.
            string mes = "";
            var field2Result = Field2.Validate(ref mes);
            if (field2Result != ValidateRes.Ok)
            {
                SetValidateRes(field2Result, this.ValidateMessage + (string.IsNullOrEmpty(ValidateMessage) ? "" : ",") + CSRCaption2 + ":" + mes);
                if (field2Result > result) result = field2Result;
            }

            return result;
        }

        /// <summary>
        /// Builds mes from BasicChecks results; any message makes the result Error and sets
        /// stopValidate. A check runs only when Field is filled and CSRRecordFieldName is OGRN or
        /// OGRNIP.
        /// </summary>
        private ValidateRes _ValidateCSR(out string mes, out bool stopValidate)
        {
            mes = "";
            string retStr = "";
            string retStr2 = "";
            int retInt = 0;
            ValidateRes res= ValidateRes.Ok;

            if (Field != null && !Field.IsEmpty())
            {
                if (CSRRecordFieldName == "OGRN")
                {
                    retStr = BasicChecks.CheckOGRN(Field.AsString);
                    // Three specific CheckOGRN messages are ignored, matched by exact text or by
                    // prefix; any other non-empty message is added.
                    if (retStr != "" && retStr != "ОГРН должен начинаться с единицы или пятерки" && !retStr.StartsWith("Неверный контрольный") && !retStr.StartsWith("Второй")) mes = (mes + " ОГРН:  " + retStr).Trim();

                    // INN is checked only when Field2 is filled and named INN; otherwise retInt
                    // stays 0 and no INN message is added. Only the listed codes produce a
                    // message.
                    if (Field2 != null && !Field2.IsEmpty())
                        if (CSRRecordField2Name == "INN")
                            retInt = BasicChecks.CheckINN(Field2.AsString, CheckInnTypeEnum.UInn);
                    if (retInt == 7 ||
                        retInt == 3) mes = (mes + " ИНН: " + BasicChecks.ErrorToString(retInt)).Trim();
                }
                else if (CSRRecordFieldName == "OGRNIP")
                {
                    // Mirrors the OGRN branch, using the OGRNIP check and the other INN type and
                    // code.
                    retStr2 = BasicChecks.CheckOGRNIP(Field.AsString);
                    if (retStr2 != "" && retStr2 != "ОГРНИП должен начинаться с тройки" && !retStr2.StartsWith("Неверный контрольный") && !retStr2.StartsWith("Второй")) mes = (mes + " ОГРНИП:  " + retStr2).Trim();

                    if (Field2 != null && !Field2.IsEmpty())
                        if (CSRRecordField2Name == "INN")
                            retInt = BasicChecks.CheckINN(Field2.AsString, CheckInnTypeEnum.FInn);
                    if (retInt == 7 ||
                        retInt == 4) mes = (mes + " ИНН: " + BasicChecks.ErrorToString(retInt)).Trim();
                }
            }
            if (mes != "")
            {
                stopValidate = true;
                res = ValidateRes.Error;
            } else
            {
                stopValidate = false;
            }
            return res;
        }

        /// <summary>
        /// Field2 is resolved by name on the record bound by the base; when it is not found, Error
        /// names the record and field and the method returns false.
        /// </summary>
        public override bool SetChildGVxod()
        {
            if (!base.SetChildGVxod())
                return false;
            this.Field2 = Record.FieldByName(this.CSRRecordField2Name, false);
            if (this.Field2 == null)
            {
                this.Error = this.CSRControlName + "-" + this.CSRCaption2 + ":не найдено поле " + this.CSRRecordName + "." + this.CSRRecordField2Name;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reading an unbound field gives ""; writing to one is ignored. A successful write raises
        /// OnValueChanged.
        /// </summary>
        public string Text
        {
            get
            {
                if (Field == null) return "";
                return Field.AsString;
            }
            set
            {

                if (Field == null) return;
                Field.AsString = value;
                this.OnValueChanged(null);
            }
        }
        public string Text2
        {
            get
            {
                if (Field2 == null) return "";
                return Field2.AsString;
            }
            set
            {
                if (Field2 == null) return;
                Field2.AsString = value;
                this.OnValueChanged(null); 
            }
        }
    }
}
