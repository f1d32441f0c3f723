using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Класс, отвечающий за предоставление списка имен полей CSRField, которые указывают на справочное поле
    /// формируется из текущей формы
    /// </summary>
    class CSRDictFieldTypeConverter : System.ComponentModel.StringConverter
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
            // Values outside the list cannot be typed in; the leading empty entry is the way to
            // clear the property.
            return true;
        }

        /// <summary>
        /// Возвращает коллекция имен полей CSRField, которые указывают на справочное поле
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Формирование списка
            List<string> items = new List<string> { "" };
            // Если ролительским контролом является форма редактирования
            if (context.Instance is VxEditField)
            {
                // Any exception while reading the field or its lookup table becomes a single
                // message entry, so opening the drop-down never throws into the property grid.
                try
                {
                    var field = ((VxEditField)context.Instance).Field;
                    // A null Field leaves only the empty entry plus a message.
                    if (field != null)
                    {
                        var tableData = field.Description.Spr;
                        if (tableData == null)
                        {
                            // Messages go into the list as ordinary entries, so the designer shows
                            // them in the drop-down instead of an empty list.
                            items.Add(@"Поле " + field.ObjName + " не справочное");
                        }
                        else
                        {
                            // An empty lookup table gets a record appended so that GetRecord(0)
                            // has a record whose field names can be listed; opening this list
                            // therefore adds a record to that table.
                            if (tableData.RecordCount() == 0)
                                tableData.Append();
                            // Only the first record's fields are listed, on the basis that every
                            // record of the lookup table carries the same set of fields.
                            items.AddRange(tableData.GetRecord(0).Fields.Select(f => f.ObjName).ToList());
                        }
                    }
                    else
                        items.Add(@"Не указано основное поле!");
                }
                catch (Exception)
                {
                    items.Add(@"Ошибка формирования");
                }
            }
            else
                items.Add(@"Контрол не является наследником  VxEditField");
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(items);
        }
    }
}
