/*
 * Validates a string field with BasicChecks.CheckINN in FInn mode once the base string checks
 * pass. A non-zero result becomes an error entry whose text comes from BasicChecks.ErrorToString.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class DescINNFLField : DescStringField
    {
        public DescINNFLField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue = "", DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }

        public override ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            ValidateRes res = base.Validate(value, errors, path, oldNames);
            if (res != ValidateRes.Ok)
                return res;
            if (String.IsNullOrEmpty(value))
            {
                // An empty value is accepted when no minimum length is set or AllowWhiteSpace is
                // on, and otherwise it still goes on to CheckINN.
                if(MinLen == 0 || (Flags & DescrFlags.AllowWhiteSpace)>0)
                    return ValidateRes.Ok;
            }
            Int32 code = BasicChecks.CheckINN(value, CheckInnTypeEnum.FInn);
            if (code == 0)
                return ValidateRes.Ok;
            // ValidateAsError only picks the code, 400 instead of 600, and the method still
            // returns Warning.
            Int32 codeErr =  ((Flags & DescrFlags.ValidateAsError) > 0) ?400  : 600;
            errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), codeErr
                , sLocalValue:value, sServerValue:BasicChecks.ErrorToString(code)));
            return ValidateRes.Warning;
        }
    }
}
