/*
 * Single-field editor with an input Mask pushed to its control. After the base validation, a field
 * named Grn12003 also gets a GRN check from BasicChecks. The check's message is recorded as Error
 * for length or character problems and as Warning otherwise.
 */
using System;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringMask_ : VxEditField_
    {
        [ValidatorProperty()]
        public string Mask
        {
            get { return _Mask; }
            set { SetControlProperty("Mask", value); _Mask = value; }
        }
        private string _Mask;
        public VxEditStringMask_(IValidator control, Validator parent) : base(control, parent) { }
        /// <summary>
        /// Reading an unbound field gives ""; writing sets the value and raises OnValueChanged.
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
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            return true;
        }
        public override ValidateRes AfterValidate()
        {
            ValidateRes result = base.AfterValidate();
            // Base errors and empty fields skip the extra check.
            if(result == ValidateRes.Error || result == ValidateRes.Error || IsEmpty()) return result;

            if (CSRRecordFieldName == "Grn12003")
            {
                string retStr;
                ValidateRes retInt=0;
                retStr = "";
                if (Field != null && !Field.IsEmpty()) retStr = BasicChecks.CheckGRN_Only(Field.AsString).Trim();
                if (retStr != "")
                {
                    string mes;
                    mes = retStr.Trim();
                    if (retStr.StartsWith("Неверная длина ГРН") || retStr.StartsWith("ГРН содержит символы")) retInt = ValidateRes.Error;
                    else retInt = ValidateRes.Warning;

                    // The check's outcome is recorded only here; the method still returns the base
                    // result.
                    SetValidateRes(retInt, mes);
                }
            }
            return result;
        }
    }
}
