/*
 * Validates a two-part number as a proper fraction. After the two-part checks of
 * VxEditStringDouble_, both fields must validate and neither may be empty or "0". The first part
 * must also be smaller than the second.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class VxEditStringDoubleFrac_ : VxEditStringDouble_
    {

        public VxEditStringDoubleFrac_(IValidator control, Validator parent) : base(control, parent) { }
        public override ValidateRes AfterValidate()
        {
            var result = base.AfterValidate();
            // Base results at Error or above in the enum order are returned unchanged.
            if(result >= ValidateRes.Error) return result;

            // Nothing more is checked when both parts are empty.
            if (IsEmpty()) return result;

            string mes = "";
            result = Field.Validate(ref mes);
            if (result != ValidateRes.Ok)
            {
                SetValidateRes(result, mes);
                return result;
            }
            // A Field2 error is prefixed with CSRCaption2 so that it names the second part.
            result = Field2.Validate(ref mes);
            if (result != ValidateRes.Ok)
            {
                SetValidateRes(result, CSRCaption2 + ":" + mes);
                return result;
            }

            // "0" is compared as text here, while the next check compares AsInt values.
            if (Field.IsEmpty() || Field.AsString == "0")
            {
                result = ValidateRes.Error;
                this.SetValidateRes(result, " нулевой числитель");
                return result;
            }
            if (Field2.IsEmpty() || Field2.AsString == "0")
            {
                result = ValidateRes.Error;
                this.SetValidateRes(result, " нулевой знаменатель");
                return result;
            }

            // For example 3 over 4 passes, while 4 over 4 and 5 over 3 fail.
            if (Field.AsInt >= Field2.AsInt)
            {
                result = ValidateRes.Error;
                this.SetValidateRes(result, " значение дроби должно быть меньше единицы");
                return result;
            }
            return result;
          }
    }
}
