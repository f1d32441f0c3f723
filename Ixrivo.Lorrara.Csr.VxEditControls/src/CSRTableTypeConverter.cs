/*
 * Three string converters give a designer a fixed drop-down of choices for properties of
 * VxEditBaseControl. Each reports that it has standard values and that only those values may be
 * entered, then builds the list when the property grid asks for it. The table converter walks the
 * record chosen by the control's record type, the parent-type converter reflects over the assembly
 * that holds Record, and the field converter reads the fields of the control's table. Failures are
 * not thrown: they become a text entry in the returned list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Linq;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Справочник по таблицам 
    /// </summary>
    public class CSRTableTypeConverter : StringConverter
    {
        /// <summary>
        /// Сообщаем от том что есть выпадающий список
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Запрещаем произвольный ввод
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning true here means the grid accepts only entries from GetStandardValues, so
            // the empty first entry is the way to leave the property unset.
            return true;
        }

        /// <summary>
        /// Создаем список всех значений 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The empty string is always the first choice, and error or hint messages are added
            // after whatever entries were already collected.
            List<string> res = new List<string>() { "" };
            // The step value is put in the error text to show the stage that failed: 1 while
            // resolving the record, 2 while creating a designer record, 3 while listing tables.
            int step = 1;
            try
            {

                //определяем запись по заданному типу записи
                Record rec = null;
                // A direct cast, so an instance that is not a VxEditBaseControl throws here and
                // the list ends with the step 1 error.
                VxEditBaseControl _this = (VxEditBaseControl)context.Instance;
                //Передан тип записи
                if (_this.CSRRecordType == typeof(CSRObjectGVxod).Name)
                    rec = _this.GVxod;
                else if (_this.CSRRecordType == typeof(CSRObjectUL).Name)
                {
                    //берем первую запись из списка юл 
                    if (_this.GVxod.UL.RecordCount() == 0)
                        _this.GVxod.UL.Append();
                    // The Append above makes sure GetRecord(0) has a row to return, but it also
                    // leaves a new record in the control's UL list.
                    rec = _this.GVxod.UL.GetRecord(0);
                }
                else if (_this.CSRRecordType == typeof(CSRObjectIP).Name)
                {
                    //берем первую запись из списка ип 
                    if (_this.GVxod.IP.RecordCount() == 0)
                        _this.GVxod.IP.Append();
                    rec = _this.GVxod.IP.GetRecord(0);
                }
                else
                    //Берем родительскую запись
                    rec = _this.ParentRecord;
                // A record is created from the type name only when none was found and a type name
                // is set; an empty type with no parent record falls through to the message at the
                // end.
                if (rec == null && !string.IsNullOrEmpty(_this.CSRRecordType))
                {
                    step = 2;
                    //создаем пустую запись для дизайнера
                    rec = VxEditBaseControl.CreateCSRRecord(_this.CSRRecordType);
                }

                // Only CSRObject descendants expose Tables, so other records contribute just their
                // own fields below.
                if (rec != null && rec.GetType().IsSubclassOf(typeof(CSRObject)))
                {
                    CSRObject rs = (CSRObject)rec;
                    step = 3;
                    // Добавляем таблицы записи и их поля
                    foreach (var item in rs.Tables)
                    {
                        string tableName = item.Key;
                        //вставляем пустую запись в таблицу
                        Record r1 = item.Value.Append();
                        res.Add(tableName);
                        // For a table "A" with fields "X" and "Y", the list gains "A", "A.X" and
                        // "A.Y" in that order.
                        res.AddRange(r1.Records.Select(f => tableName + "." + f.Key).ToList());
                        if (r1 is CSRObject)
                        {
                            CSRObject cs = (CSRObject)r1;
                            // Nested tables of the appended row are listed one level deep as
                            // "A.T", without their own fields.
                            res.AddRange(cs.Tables.Select(f => tableName + "." + f.Key).ToList());
                        }
                    }
                }

                // The record's own fields are added unqualified after all table entries, and the
                // list is not sorted.
                if (rec != null)
                    res.AddRange(rec.Records.Select(f => f.Key).ToList());
                else
                    res.Add("не задан тип записи и родительский control");
            }
            catch (Exception ex)
            {
                res.Add("Ошибка формирования списка " + step.ToString() + " " + ex.Message);
            }
            return new TypeConverter.StandardValuesCollection(res);
        }
    }

    /// <summary>
    /// Справочник по типам записей
    /// </summary>
    class CSRParentRecordTypeConverter : StringConverter
    {
        /// <summary>
        /// Сообщаем от том что есть выпадающий список
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Запрещаем произвольный ввод в СSRParentRecordType 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Lists the names of types in Record's assembly that derive from Record. Subclasses of
        /// CSRDictRecordSpr and RecordRef are dropped along with those types. CSRObject, RecordReg,
        /// RecordRegHist and RecTable are excluded only as exact types, so classes derived from
        /// them still appear.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            int step = 1;
            List<string> res = new List<string>();
            try
            {
               
                step = 2;
                res.Add("");
                //определяем наследников от Record, кроме служебных и справочных
                foreach (var item in typeof(Record).Assembly.GetTypes())
                    if ((item.BaseType != null) &&
                            (item.IsSubclassOf(typeof(Record))) &&
                            (!item.IsSubclassOf(typeof(CSRDictRecordSpr))) &&
                            (!item.IsSubclassOf(typeof(RecordRef))) &&
                            (item != typeof(CSRDictRecordSpr) ) &&
                            (item != typeof(CSRObject) ) &&
                                (item != typeof(RecordRef)) &&
                                (item != typeof(RecordReg) ) &&
                                (item != typeof(RecordRegHist) )  &&
                                (item != typeof(RecTable) ) 
                      )
                            
                        res.Add(item.Name);
            }
            catch (Exception ex)
            {
                res.Add("Ошибка формирования списка " + step.ToString() + " " + ex.Message);
            }
            // Sorting runs after the catch, so any error text is mixed in among the type names,
            // while the empty string still sorts first.
            res.Sort();
            return new TypeConverter.StandardValuesCollection(res);
        }
    }

    /// <summary>
    /// Справочник по полям таблиц
    /// </summary>
    class CSRFilterFieldTypeConverter : StringConverter
    {
        /// <summary>
        /// Сообщаем от том что есть выпадающий список
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Запрещаем произвольный ввод
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
   
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> res = new List<string>() { "" };
            // A type check is used instead of a cast, so a foreign instance gets a hint entry
            // rather than an error.
            if (context.Instance is VxEditBaseControl)
                try
                {
                    VxEditBaseControl _this = (VxEditBaseControl)context.Instance;
                    if (_this.BaseTable == null)
                        res.Add("Тип объекта заданый контролу не является таблицей");
                    else
                    {
                        // The field names come from a new record created by the control's Table,
                        // using each field's ObjName. They are added in field order and not
                        // qualified by table.
                        Record rc = _this.Table.CreateRecord();
                        if (rc != null)
                            res.AddRange(rc.Fields.Select(f => f.ObjName).ToList());
                        else
                            res.Add("Не удалось получить запись из таблицы!");
                    }
                }

                catch (Exception)
                {
                    // The exception message is not kept, so this entry does not show what failed.
                    res.Add("Ошибка формирования");
                }
            else
                res.Add("Контрол не является наследником  VxEditBaseControl");
            return new TypeConverter.StandardValuesCollection(res);
        }
    }
}
