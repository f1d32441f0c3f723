using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Класс, отвечающий за предоставление списка имен возможных полей CSRField по текущией записи
    /// </summary>
    class CSRFieldTypeConverter : System.ComponentModel.StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Turns on the drop-down list in the property grid.
            return true;
        }
        /// <summary>
        /// Устанавливает, является ли список значений исчерпывающим
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Values outside the list cannot be typed in; the empty first entry clears the
            // property.
            return true;
        }

        /// <summary>
        /// Возвращает коллекция имен полей CSRField
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Формирование списка
            List<string> items = new List<string> { "" };
            // Если ролительским контролом является форма редактирования
            if (context.Instance is VxEditBaseControl)
            {
                // Any exception while reading the record becomes a single message entry instead of
                // reaching the property grid.
                try
                {
                    var csrrecord = ((VxEditBaseControl)context.Instance).CSRRecord;
                    // Without a record only the empty entry and a message are offered.
                    if (csrrecord != null)
                    {
                        // Names are listed in the record's own field order; duplicates are not
                        // removed.
                        items.AddRange(csrrecord.Fields.Select(f => f.ObjName).ToList());
                    }
                    else
                        items.Add(@"Не указана запись!");
                }
                catch (Exception)
                {
                    items.Add(@"Ошибка формирования");
                }
            }
            else
                items.Add(@"Контрол не является наследником  VxEditBaseControl");
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(items);
        }
    }
}
