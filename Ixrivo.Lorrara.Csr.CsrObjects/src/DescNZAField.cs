/*
 * Validates a string field with BasicChecks.CheckNZA after the base string checks. An empty string
 * from CheckNZA means the value passed, and any other string is the message stored in the error
 * entry.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class DescNZAField : DescStringField
    {
        public DescNZAField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue, DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }

        public override ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            ValidateRes res = base.Validate(value, errors, path, oldNames);
            if (res != ValidateRes.Ok)
                return res;
            // Empty values pass only when MinLen is zero, and there is no AllowWhiteSpace
            // exception here.
            if (String.IsNullOrEmpty(value) && MinLen == 0)
            {
                return ValidateRes.Ok;
            }
            String code = BasicChecks.CheckNZA(value);
            if (code == "")
                return ValidateRes.Ok;

            // Code 407 is fixed, because the ValidateAsError flag is not consulted.
            errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 407
            , sLocalValue:value, sServerValue:code));
            return ValidateRes.Warning;
        }
    }
}
