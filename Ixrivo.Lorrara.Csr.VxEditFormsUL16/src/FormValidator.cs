using System;
using System.Linq;
using System.Reflection;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Forms renamed after their generated validators were made (LegalEntityRegistrationForm was
    /// R11001, its designer Name still says so) build that validator by its old name, since the base
    /// control looks it up by class name.
    /// </summary>
    internal static class FormValidator
    {
        internal static IValidator Create(VxEditBaseControl form, string name)
        {
            Type t = Assembly.Load("Ixrivo.Lorrara.Csr.CsrValidateGeneratred").GetTypes().FirstOrDefault(r => r.Name == name + "_");
            Validator v = t != null && !VxEditDesign.InDesign ? (Validator)Activator.CreateInstance(t, form, null) : new Validator(form, null);
            v.AssignControl(form);
            return v;
        }
    }
}
