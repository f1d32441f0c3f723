/*
 * Describes a nullable Guid field whose only check is the null test it inherits from Description.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class DescGuidField : Description
    {
        public DescGuidField(string name, string oldname, string roroname
            , string annotation, DescrFlags flags = DescrFlags.None)
            : base(name, oldname, roroname, annotation, flags)
        {            
        }

        public virtual ValidateRes Validate(Guid? value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            // A null Guid? boxes to null, so it fails here unless the Nullable flag is set, and
            // any non-null Guid is Ok.
            if (!ValidateNull(value, errors, path, oldNames))
                return ValidateRes.Error;
            return ValidateRes.Ok;
        }
    }
}
