/*
 * Fills a designer drop-down with the field names of the edited control's CSRRecord. The list
 * starts with an empty entry, then each field's ObjName. If there is no such control, no record,
 * or building the list throws, a single message entry is added instead. Both flags return true, so
 * the list is offered and only its values can be picked.
 */
using Infragistics.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class CSRFieldTypeConverter: StringConverter 
    {
        #region StandardValuesSupported

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {

            return true;
        }

        #endregion StandardValuesSupported

        #region StandardValuesExclusive

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {

            return true;
        }

        #endregion StandardValuesExclusive

        #region StandardValuesCollection

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            // The empty first entry lets the property be set back to blank.
            List<string> _names = new List<string>() { "" };
            if (context.Instance is VxEditControls16.VxEditBaseControl)
            {
                try
                {
                    var _control = ((VxEditControls16.VxEditBaseControl)context.Instance);
                    var _r = _control.CSRRecord;
                    if (_r != null)
                    {
                        // Names keep the record's field order, and duplicates are not removed.
                        _names.AddRange(_r.Fields.Select(f => f.ObjName).ToList());
                    }
                    else
                    {
                        _names.Add("Не указана запись!");
                    }
                }
                catch (Exception)
                {
                    // ToList finishes before AddRange, so a throwing field leaves only the blank
                    // entry and this message.
                    _names.Add("Ошибка формирования списка ");
                }
                
            }
            else
            {
                // The message shows up as a selectable value like any field name.
                _names.Add("Контрол не является наследником  VxEditBaseControl");
            }

            return new TypeConverter.StandardValuesCollection(_names);
        }

        #endregion StandardValuesCollection

    }
}
