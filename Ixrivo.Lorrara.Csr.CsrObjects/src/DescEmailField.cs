/*
 * Validates an e-mail string field. The base string checks run first, and an empty value passes
 * when the minimum length is zero. Anything else must pass BasicChecks.IsCorrectEMail, or an entry
 * with code 622 is added.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class DescEmailField : DescStringField
    {
        public DescEmailField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue, DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }

        public override ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            ValidateRes res = base.Validate(value, errors, path, oldNames);
            if (res != ValidateRes.Ok)
                return res;
            if (String.IsNullOrEmpty(value) && MinLen == 0)
            {
                return ValidateRes.Ok;
            }
            if (BasicChecks.IsCorrectEMail(value))
                return ValidateRes.Ok;
            // A bad address is reported as a Warning, not an Error, and the entry carries the raw
            // value and a fixed message.
            errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 622
            , sLocalValue:value, sServerValue:"Некорректный адрес электронной почты"));
            return ValidateRes.Warning;
        }
    }
}
