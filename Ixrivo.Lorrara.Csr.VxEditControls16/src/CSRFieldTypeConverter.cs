/*
 * Supplies a closed drop-down list for a string property in a property grid, built from the field
 * names of the record held by the edited control. An empty entry always comes first. If the
 * control is not a VxEditBaseControl, has no record, or reading its fields throws, one text
 * message follows instead.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;


namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    class CSRFieldTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning true limits the property to the listed values, so free text cannot be typed.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The leading empty string keeps a blank choice at the top of every list.
            List<string> ls = new List<string> { "" };
            if (context.Instance is VxEditBaseControl)
            {
                try
                {
                    Record r = ((VxEditBaseControl)context.Instance).CSRRecord;
                    if (r != null)
                    {
                        ls.AddRange(r.Fields.Select(f => f.ObjName).ToList());
                    }
                    else
                    {
                        // Messages are added as list entries, so the problem shows in the
                        // drop-down itself.
                        ls.Add("Не указана запись!");
                    }
                }
                catch (System.Exception)
                {
                    ls.Add("Ошибка формирования");
                }
            }
            else
            {
                ls.Add("Контрол не является наследником  VxEditBaseControl");
            }
            return new StandardValuesCollection(ls);

        }

    }
}
