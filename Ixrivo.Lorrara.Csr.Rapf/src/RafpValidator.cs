using System;
using System.Linq;
using System.Reflection;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.Rapf
{
    /// <summary>
    /// CorrectZap, SvidRepeat and UchetNO share their class names with the IP forms of VxEditFormsIP16, whose generated validators
    /// (CorrectZap_, SvidRepeat_, UchetNO_) the base control finds by class name; these forms build theirs,
    /// named "Rafp" + class name + "_".
    /// </summary>
    internal static class RafpValidator
    {
        internal static IValidator Create(VxEditBaseControl form)
        {
            Type t = Assembly.Load("Ixrivo.Lorrara.Csr.CsrValidateGeneratred").GetTypes().FirstOrDefault(r => r.Name == "Rafp" + form.GetType().Name + "_");
            Validator v = t != null && !VxEditDesign.InDesign ? (Validator)Activator.CreateInstance(t, form, null) : new Validator(form, null);
            v.AssignControl(form);
            return v;
        }
    }
}
