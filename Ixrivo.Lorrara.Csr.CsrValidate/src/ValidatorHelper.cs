/*
 * Reflection helpers read or write a control's members by name and raise ApplicationException
 * naming the control and member when a lookup fails. SetGVxod works out which record or table of
 * the gVxod tree a control edits, from CSRRecordType and a CSRRecordName of the form "table" or
 * "table.sub". Where filter fields are set, it wraps the table in a FilteredTable keyed by
 * configured or parent values. SetChildGVxod repeats this for each child using the parent's
 * already bound GVxod, InputService and Record, so the parent must be bound first.
 * CreateValidateList walks the validator tree and gathers failed results into one FormErrorList
 * with path prefixes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.CsrValidate
{
    public static class ValidatorHelper
    {

        /// <summary>
        /// DeclaredOnly means a method inherited from a base class does not count; overloads of the
        /// same name make GetMethod throw AmbiguousMatchException.
        /// </summary>
        public static bool HasMetod(object c, string name)
        {
            MethodInfo p = c.GetType().GetMethod(name, BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return p != null;

        }
        /// <summary>
        /// Looks the property up on the runtime type at any visibility; a missing property and a
        /// failing setter both become ApplicationException, the latter carrying only the inner
        /// message text.
        /// </summary>
        public static void SetProperty(IValidator c, string name, object value)
        {
            PropertyInfo p = c.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p == null)
                throw new ApplicationException("Не найдено поле " + c.Name + "." + name);
            try
            {
                p.SetValue(c, value);
            }
            catch (Exception e) { throw new ApplicationException("Ошибка назначения поля " + c.Name + "." + name + " " + e.Message); }

        }

        /// <summary>
        /// True when the runtime type of the control has an instance property of that name at any
        /// visibility.
        /// </summary>
        public static bool HaveProperty(IValidator c, string name)
        {
            return c.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null ? true : false;
        }
        public static bool HaveProperty(Type c, string name)
        {
            return c.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null ? true : false;
        }
        /// <summary>
        /// Same lookup as SetProperty; a getter failure is wrapped into ApplicationException with
        /// the inner message.
        /// </summary>
        public static object GetProperty(IValidator c, string name)
        {
            PropertyInfo p = c.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p == null)
                throw new ApplicationException("Не найдено поле " + c.Name + "." + name);
            try
            {
                return p.GetValue(c);
            }
            catch (Exception e) { throw new ApplicationException("Ошибка назначения поля " + c.Name + "." + name + " " + e.Message); }

        }
        /// <summary>
        /// Works on fields, not properties, so an auto-property must be reached through its
        /// property name with SetProperty instead.
        /// </summary>
        public static void SetField(IValidator c, string name, object value)
        {
            FieldInfo p = c.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p == null)
                throw new ApplicationException("Не найдено поле " + c.Name + "." + name);
            try
            {
                p.SetValue(c, value);
            }
            catch (Exception e) { throw new ApplicationException("Ошибка назначения поля " + c.Name + "." + name + " " + e.Message); }

        }

        /// <summary>
        /// Returns the event's raise accessor, which can be null when the event defines none; only
        /// a missing event throws.
        /// </summary>
        public static MethodInfo GetEvent(IValidator c, string name)
        {
            EventInfo p = c.GetType().GetEvent(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p == null)
                throw new ApplicationException("Не найдено поле " + c.Name + "." + name);
            try
            {
                return p.GetRaiseMethod();
            }
            catch (Exception e) { throw new ApplicationException("Ошибка назначения поля " + c.Name + "." + name + " " + e.Message); }

        }

        /// <summary>
        /// Unlike the other lookups, this returns null instead of throwing when no method has that
        /// name.
        /// </summary>
        public static MethodInfo  GetMethod(IValidator c, string name)
        {
            MethodInfo p = c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return p;
        }


        public static object GetField(IValidator c, string name)
        {
            FieldInfo p = c.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (p == null)
                throw new ApplicationException("Не найдено поле " + c.Name + "." + name);
            try
            {
                return p.GetValue(c);
            }
            catch (Exception e) { throw new ApplicationException("Ошибка получения поля " + c.Name + "." + name + " " + e.Message); }

        }

        /// <summary>
        /// Returns the part before the first dot: "UL.Addr" gives "UL", while "UL" or ".X" (dot at
        /// position 0) come back unchanged.
        /// </summary>
        private static string CSRTableName(string CSRRecordName)
        {
            string tname = CSRRecordName;
            
            int p = tname.IndexOf('.');
            
            if (p > 0)
                tname = tname.Substring(0, p);
            return tname;
        }

        /// <summary>
        /// Returns everything after the first dot: "A.B.C" gives "B.C", and a name with no dot or a
        /// leading dot gives an empty string.
        /// </summary>
        private static string CSRSubRecordName(string CSRRecordName)
        {
             int p = CSRRecordName.IndexOf('.');
            
            if (p > 0)
              return CSRRecordName.Substring(p+1);
            return "";
        }

        /// <summary>
        /// InputService is set and Record and Table are cleared first, so a failed bind leaves
        /// Record and Table null and returns false with Error set.
        /// </summary>
        public static bool SetGVxod(IValidator c,
                   Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod gVxod,
                   Ixrivo.Lorrara.Csr.CommunicationContract.IVxInputService inputService,
                   Ixrivo.Lorrara.Csr.CsrObjects.Record record)
        {
            c.InputService = inputService;
            c.Record = null;
            c.Table = null;
            int err = 0;
            if (gVxod == null)
            {
                c.Error = "Не заполнена переменная gVxod indes=" + c.InDesign;
                return false;
            }

            

            try
            {
                // The caller's record is kept as parentRecord before record is replaced, because
                // the parent filters below read their link values from it.
                c.parentRecord = record;

                // корень
                if (record == null || c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectGVxod).Name)
                    record = gVxod;
                // таблица 
                if (c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.RafpObjectFP).Name)
                {
                    // Each type name picks a table of the root object; an empty table gets one
                    // record appended, so row 0 always exists and the control binds to it.
                    if (gVxod.FP.RecordCount() == 0) gVxod.FP.Append();
                    record = gVxod.FP.GetRecord(0);
                }

                // таблица в корне
                if (c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectUL).Name)
                {
                    // UL and IP form an else-if pair, and the operator check that follows has its
                    // own else, so several matching branches could run in sequence and the last
                    // one wins.
                    if (gVxod.UL.RecordCount() == 0) gVxod.UL.Append();
                    record = gVxod.UL.GetRecord(0);
                }
                else if (c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectIP).Name)
                {
                    if (gVxod.IP.RecordCount() == 0) gVxod.IP.Append();
                    record = gVxod.IP.GetRecord(0);
                }
                if (c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectMiner).Name)
                {
                    if (gVxod.MN.RecordCount() == 0) gVxod.MN.Append();
                    record = gVxod.MN.GetRecord(0);
                }
                if (c.CSRRecordType == typeof(Ixrivo.Lorrara.Csr.CsrObjects.CSRObjectOperator).Name)
                {
                    if (gVxod.OP.RecordCount() == 0) gVxod.OP.Append();
                    record =  gVxod.OP.GetRecord(0);
                }
                else
                  if ((c.CSRRecordType ?? "").IndexOf("#") == 0)
                      {
                        // Only reached when the type is not the operator type: a type such as
                        // "#abc" reuses the first UL row whose NameC equals "#abc", or appends a
                        // typed row and stamps that name on it.
                        var v = gVxod.UL.FirstOrDefault(r=>r.NameC.Value==c.CSRRecordType);
                        if (v== null) v= gVxod.UL.AppendTyped();
                        v.NameC.Value = c.CSRRecordType;
                        record = v;
                      }
                // запись

                err = 1;
                // With no record name, the control binds straight to the record resolved above.
                if (string.IsNullOrEmpty(c.CSRRecordName))
                    c.Record = record;

                else
                {

                    if (record is CSRObject)
                    {

                        err = 2;
                        CSRObject robj = (CSRObject)record;
                        err = 3;

                        // A sub-record of that name takes precedence; tables are searched only
                        // when Records has no such key, and a name found in Records is resolved
                        // further down.
                        if (!robj.Records.ContainsKey(CSRTableName(c.CSRRecordName)))
                        {
                            err = 4;
                            if (!robj.Tables.ContainsKey(CSRTableName(c.CSRRecordName)))
                            {
                                c.Error = c.CSRCaption + " таблица или запись " + c.CSRRecordName + " не найдена в объекте " + robj.ObjName + Environment.NewLine;
                                return false;
                            }
                            // The table entry is taken as is; if it is null, Table stays null and
                            // the ObjName call below throws, which the outer catch reports as step
                            // 9.
                            c.BaseTable = robj.Tables[CSRTableName(c.CSRRecordName)];
                            if (c.BaseTable != null)
                            {
                                // Filtering starts when either filter field is named; the
                                // configured values CSRRecordFilterValue1 and
                                // CSRRecordFilterValue2 act as defaults.
                                if (!string.IsNullOrEmpty(c.CSRRecordFilterField) ||
                                    !string.IsNullOrEmpty(c.CSRRecordFilterField2))
                                {

                                    // фильтр
                                    long fvalue1 = c.CSRRecordFilterValue1;
                                    string fvalue2 = c.CSRRecordFilterValue2;
                                    err = 5;
                                    // если фильтр по главной записи, то не ключ и взять первую запись всегда
                                    if ((c.CSRRecordFilterByParent || c.CSRRecordFilterByParent2) && c.parentRecord != null)
                                    {
                                        err = 51;
                                        if (c.CSRRecordFilterByParent)
                                        {

                                            CSRField csrpar = c.parentRecord.FieldByName(c.CSRRecordFilterField, false);
                                            if (csrpar == null)
                                            {
                                                c.Error = c.CSRCaption + " не найдено поле для фильтра " + c.CSRRecordFilterField +
                                                    " в " + c.parentRecord.ObjName + Environment.NewLine;
                                                return false;
                                            }

                                            // A zero link value in the parent is rejected with an
                                            // error, so the child table is never filtered by 0.
                                            if (csrpar.AsInt == 0L)
                                            {
                                                 c.Error = c.CSRControlName + ": cвязывающее поле " + c.CSRRecordFilterField + " имеет недопустимое значение =0 (задайте поле autoIncriment для листа)";
                                                return false;

                                            }
                                            fvalue1 = (int)csrpar.AsInt;
                                        }
                                        err = 55;
                                        if (c.CSRRecordFilterByParent2)
                                        {

                                            CSRField csrpar = c.parentRecord.FieldByName(c.CSRRecordFilterField2, false);
                                            if (csrpar == null)
                                            {
                                                c.Error = c.CSRCaption + " не найдено поле для фильтра " + c.CSRRecordFilterField2 + " в " + c.parentRecord.ObjName + Environment.NewLine;
                                                return false;
                                            }
                                            if (csrpar.AsInt == 0L)
                                            {
                                                c.Error = c.CSRControlName + ": cвязывающее поле " + c.CSRRecordFilterField2 + " имеет недопустимое значение =0 (задайте поле autoIncriment для листа)";
                                                return false;

                                            }
                                            // The second link value is taken as a string, while
                                            // the first one goes through the parent field's
                                            // integer value.
                                            fvalue2 = csrpar.AsString;
                                        }

                                        err = 6;
                                        // Tables filtered by parent values are registered in the
                                        // parent's VxEditChildTables, created on first use; tables
                                        // built from fixed configured values are not registered.
                                        c.Table = new FilteredTable(c.BaseTable, c.CSRRecordFilterField, c.CSRRecordFilterField2, fvalue1, fvalue2, "");
                                        err = 7;

                                        if (c.parentRecord.VxEditChildTables == null) c.parentRecord.VxEditChildTables = new List<ITable>();
                                        c.parentRecord.VxEditChildTables.Add(c.Table);
                                    }
                                    else
                                        c.Table = new FilteredTable(c.BaseTable, c.CSRRecordFilterField, c.CSRRecordFilterField2, fvalue1, fvalue2, "");
                                    err = 8;
                                }
                                else c.Table = c.BaseTable;
                            }
                            // For the UL, IP, MN and OP tables, or when a sub-record name follows
                            // the dot, the control binds to row 0, appending it if the table is
                            // empty; otherwise Record stays null and the control works through
                            // Table alone.
                            err = 9;
                            // должна быть хоть одна запись
                            if (c.Table.ObjName() == DescCSRObject.DescUL.Name ||
                                c.Table.ObjName() == DescCSRObject.DescIP.Name ||
                                c.Table.ObjName() == DescCSRObject.DescMN.Name ||
                                c.Table.ObjName() == DescCSRObject.DescOP.Name ||
                                !string.IsNullOrEmpty(CSRSubRecordName(c.CSRRecordName)))
                            {
                                try
                                {
                                    err = 91;
                                    c.Record = c.Table.RecordCount() == 0 ? c.Table.Append() : c.Table.GetRecord(0);
                                    // In design mode a RecordRegObj row gets Num and IdVidObj set
                                    // to 1.
                                    if (c.InDesign) if (c.Record is RecordRegObj)
                                    {
                                        ((RecordRegObj)c.Record).Num.Value = 1;
                                        ((RecordRegObj)c.Record).IdVidObj.Value = 1;
                                    }
                                }
                                catch (Exception e)
                                {
                                    // A failed append only writes Error and lets the method carry
                                    // on instead of returning false.
                                    c.Error = c.CSRControlName + @": ошибка добавления записи в таблицу" + e.ToString();
                                }
                            }
                        }
                    }
                    // Covers record names found in Records, and records that are not CSRObject:
                    // the first part of the name must then be a key of record.Records.
                    err = 10;
                    // нет таблицы , но есть запись внутри записи
                    if (c.Record == null && c.Table == null)
                    {

                        if (!record.Records.ContainsKey(CSRTableName(c.CSRRecordName)))
                        {
                            c.Error = c.CSRCaption + " запись " + CSRTableName(c.CSRRecordName) + " не найдена в объекте " + record.ObjName + Environment.NewLine;
                            return false;
                        }

                        c.Record = record.Records[CSRTableName(c.CSRRecordName)];
                    }
                    err = 20;
                    // MainRecord is reset on every call and set only for dotted names: for
                    // "UL.Addr" it holds the UL record, while Record moves to row 0 of its "Addr"
                    // table or to its "Addr" sub-record.
                    c.MainRecord = null;
                    if (!string.IsNullOrEmpty(CSRSubRecordName(c.CSRRecordName)) && c.Record != null)
                    {
                        c.MainRecord = c.Record;
                        CSRObject mainObj = c.Record as CSRObject;
                        if (mainObj != null && mainObj.Tables.ContainsKey(CSRSubRecordName(c.CSRRecordName)))
                        {
                            c.Table = mainObj.Tables[CSRSubRecordName(c.CSRRecordName)];
                            c.Record =  c.Table.RecordCount() == 0 ?  c.Table.Append() : c.Table.GetRecord(0);
                            if (c.InDesign) if (c.Record is RecordRegObj)
                            {
                                ((RecordRegObj)c.Record).Num.Value = 1;
                                ((RecordRegObj)c.Record).IdVidObj.Value = 1;
                            }
                        }
                        else
                        {


                            if (!c.Record.Records.ContainsKey(CSRSubRecordName(c.CSRRecordName)))
                            {
                                c.Error = c.CSRCaption + " запись " + CSRSubRecordName(c.CSRRecordName) + " не найдена в объекте " + c.Record.ObjName + Environment.NewLine;
                                return false;
                            }
                            c.Record = c.Record.Records[CSRSubRecordName(c.CSRRecordName)];
                        }
                        
                    }
                }

                // GVxod is stored only when binding succeeds, and Error is cleared.
                c.GVxod = gVxod;
                c.Error = "";
                return true;
            }
            catch (Exception e)
            {

                // The step number shows how far binding got; for example 5 means the failure
                // happened after the filter defaults were read but before the parent fields were
                // checked.
                c.Error = "Системный сбой при инициализации входящего " + c.CSRCaption +" шаг "+ err.ToString() + e.ToString(); return false;
            }

        }

        /// <summary>
        /// Works on a snapshot of the children, last to first; outside design mode a hidden but
        /// enabled child is skipped. Each failing child's Error is appended to the parent's, and
        /// the result is true only if the parent's Error is empty afterwards, so text left from
        /// earlier also gives false.
        /// </summary>
        public static bool SetChildGVxod(IValidator c)
        {
            List<IValidator> ctrls = c.CsrControls.ToList();
            for (int i = ctrls.Count - 1; i >= 0; i--)
            {
                var ctrl = ctrls[i];

                if (!ctrl.IsVisible && ctrl.Enabled && !c.InDesign) continue;

                if (!ctrl.CSRScipGVxod)
                  if (!ctrl.SetGVxod(c.GVxod, c.InputService, c.Record))
                {
                    c.Error += ctrl.Error + Environment.NewLine;

                }
            }
            if (string.IsNullOrEmpty(c.Error))
                return true;
            return false;
        }

        /// <summary>
        /// Reads the stored ValidateResult without validating again, so Validate must have run on
        /// each control first. One list is shared through the recursion, and controls that skip
        /// validation or are hidden but enabled add nothing, children included.
        /// </summary>
        public static FormErrorList CreateValidateList(string position, string controlPosition, Validator v, FormErrorList el = null)
        {
            FormErrorList res = el;
            if (res == null)
                res = new FormErrorList();
            if (v.CSRSkipValidate) return res;
            if (!v.IsVisible  && v.Enabled) return res;

            ValidateRes vres = v.ValidateResult;
            // The cast gives null when _Control is not a WinForms Control, and that null is still
            // passed to the list.
            Control c = v._Control as Control;
            if (vres != ValidateRes.Ok && !string.IsNullOrEmpty(v.ValidateMessage))
            {
               // An entry is skipped only when the caption is hidden and also empty.
               if (!v.CSRCaptionInvisible || v.CSRCaption!="")
                   
                   res.AddC(vres, v.ValidateMessage,
                     position + v.CSRControlName,
                     position + v.Name,   
                      c, v);
            }
            // An empty control with a non-blank control name stops the descent, so its children go
            // unchecked.
            if (v.IsEmpty() && v.CSRControlName!="") return res;

            // Children are visited when visible or disabled. A control without Parent passes an
            // empty prefix; otherwise position "A/" and control name "B" give "A/B/", while a
            // blank control name appends the caption with no slash.
            foreach (var rr in v.CsrControls.Where(rr=>rr.IsVisible || rr.Enabled==false))
            {
                CreateValidateList(
                    v.Parent == null ?  "" : position + (v.CSRControlName.Trim() == "" ? v.CSRCaption : v.CSRControlName + "/"),
                      v.Name + "/",
                    (Validator)rr, res);
            }
            return res;

        }

    }

    /// <summary>
    /// -1 stands for all, 0 for Форма, and А through Н count up from 1 to 13.
    /// </summary>
    public enum FList
    {
        all = -1,
        Форма = 0,
        А = 1, Б = 2, В = 3, Г = 4, Д = 5, Е = 6, Ж = 7, З = 8, И = 9, К = 10, Л = 11, М = 12, Н = 13
    }
}
