/*
 * Two string-field descriptors. DescOGRNIPField runs the base string checks and then adds
 * BasicChecks.CheckOGRNIP. DescNZRField keeps every check of DescNZAField and adds only a
 * constructor.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>ОГРНИП: к проверкам строки добавляется проверка контрольного разряда ОГРНИП.</summary>
    public class DescOGRNIPField : DescStringField
    {
        public DescOGRNIPField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue = "", DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }

        public override ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            ValidateRes res = base.Validate(value, errors, path, oldNames);
            // Any base failure is returned as it stands, so the check-digit test only runs on
            // values the length and format checks accepted.
            if (res != ValidateRes.Ok)
                return res;
            // An empty value in a field with MinLen 0 passes without any check-digit test.
            if (String.IsNullOrEmpty(value) && MinLen == 0)
                return ValidateRes.Ok;
            String code = BasicChecks.CheckOGRNIP(value);
            // An empty string from CheckOGRNIP means the value passed; any other result is stored
            // as sServerValue of the error added below.
            if (code == "")
                return ValidateRes.Ok;
            // The ValidateAsError flag selects code 403, otherwise 603 is used; in both cases the
            // method returns Warning, not an error result.
            Int32 codeErr = ((Flags & DescrFlags.ValidateAsError) > 0) ? 403 : 603;
            errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), codeErr
            , sLocalValue: value, sServerValue: code));
            return ValidateRes.Warning;
        }
    }

    /// <summary>Номер записи в реестре аккредитации: проверяется так же, как НЗА.</summary>
    public class DescNZRField : DescNZAField
    {
        public DescNZRField(string name, string oldname, string roroname, string annotation,
            Int32 minlenth, Int32 maxlenth, String defaultvalue, DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, minlenth, maxlenth, defaultvalue, flags)
        {
        }
    }
}
