/*
 * Validates a string field with BasicChecks.CheckOGRN once the base string checks are Ok.
 * CheckOGRN returns an empty string on success and a message otherwise, and that message becomes
 * the entry's server value.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class DescOGRNField : DescStringField
    {
        public DescOGRNField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue, DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }

        public override ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            ValidateRes res = base.Validate(value, errors, path, oldNames);
            if (res != ValidateRes.Ok)
                return res;
            // A null or empty value passes only when MinLen is zero, and with a positive MinLen it
            // is handed to CheckOGRN.
            if (String.IsNullOrEmpty(value) && MinLen == 0)
            {
                return ValidateRes.Ok;
            }
            String code = BasicChecks.CheckOGRN(value); 
            if (code == "")
                return ValidateRes.Ok;
            // ValidateAsError selects 402, otherwise 602, and the result is still Warning.
            Int32 codeErr = ((Flags & DescrFlags.ValidateAsError) > 0) ? 402 : 602;
            errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), codeErr
            , sLocalValue:value, sServerValue:code));
            return ValidateRes.Warning;
        }
    }
}
