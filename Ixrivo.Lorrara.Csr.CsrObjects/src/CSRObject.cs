/*
 * Models a record that owns named child tables and extends each Record operation to every record
 * in those tables: upper-casing, emptiness and equality checks, XML serialization, validation,
 * error collection, clearing and SQL script generation. Tables are registered through AddTable,
 * which keys them by their own name and points them at the outermost object of the tree. Many
 * operations skip tables that report FilteredOrLinked, while ClearLinked empties only those tables
 * and Serialize includes them when forRO_RO is set. Recursive walks pass a depth counter and stop
 * once it passes 20. DropNotActual keeps per-instance state, so it does its work only once per
 * object.
 */
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Класс объекта ЦСР
    /// </summary>
    public abstract class CSRObject : Record
    {
        // Таблицы объекта
        public Dictionary<string, ITable> Tables = new Dictionary<string, ITable>();
                                  /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="table"></param>
        /// <param name="rootCSRObject"></param>
        protected CSRObject(DescTable table, CSRObject rootCSRObject = null) : base(table)
        {
            // A top-level object passes no root and becomes its own root. Nested objects receive
            // the outermost object, which AddTable then hands on to their tables.
            RootCSRObject = rootCSRObject ?? this;
        }

        /// <summary>
        /// Пометить таблицы, залинкованые фильтрами
        /// </summary>
        /// <param name="marckFirstLevel">Помечать объекты первого уровня  (записи полей)</param>
        public void MarckLinckedTables(bool marckFirstLevel, int lev = 0)
        {
            // Depth guard: nested objects are walked at levels 0 through 20 only, so a deep or
            // cyclic chain of objects stops instead of recursing without end.
            if (lev > 20)
            {
                return;
            }
            // The reset pass runs over every non-empty table before any record is marked, so Used
            // flags left by an earlier call do not survive into this one.
            foreach (var pair in Tables.Where(r => r.Value.RecordCount() > 0))
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    if (pair.Value.GetRecord(i) is RecordRegObj recreg)
                        recreg.Used = false;
                }
            foreach (var pair in Tables.Where(r => r.Value.RecordCount() > 0))
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    // Nested objects are always called with marckFirstLevel true. Only the
                    // outermost call can leave its own direct records unmarked; every RecordRegObj
                    // below it ends with Used set.
                    if (pair.Value.GetRecord(i) is CSRObject ob)
                        ob.MarckLinckedTables(true, lev + 1);
                    if ((pair.Value.GetRecord(i) is RecordRegObj recreg) && marckFirstLevel)
                        recreg.Used = true;
                }
        }

        /// <summary>
        /// Преобразует в верхний регистр строковые поля объекта с таблицами
        /// </summary>
        public override void ToUpper()
        {
            base.ToUpper();
            // Empty tables and filtered or linked tables are skipped, so records reached through
            // those tables are not changed from here.
            foreach (var pair in Tables.Where(r => r.Value.RecordCount() > 0 && !r.Value.FilteredOrLinked()))
            {
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    pair.Value.GetRecord(i).ToUpper();
                }
            }
        }

        /// <summary>
        /// Удалить залинкованные таблицы
        /// </summary>
        public void ClearLinked(int lev = 0)
        {
            // Same depth guard as in MarckLinckedTables; levels above 20 return at once.
            if (lev > 20)
            {
                return;
            }

            foreach (var p in Tables)
            {
                // Only filtered or linked tables are emptied; owned tables keep their rows. Nested
                // objects inside such a table drop their own linked tables first. The table itself
                // is then cleared with the next depth level, so its own guard keeps counting.
                if (p.Value.FilteredOrLinked())
                {
                    for (int i = 0; i < p.Value.RecordCount(); i++)
                    {
                        if (p.Value.GetRecord(i) is CSRObject ob)
                            ob.ClearLinked(lev + 1);
                    }

                    p.Value.Clear(lev + 1);
                }
            }
        }

        /// <summary>
        /// Возвращает таблицу по имени
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public ITable TableByName(string tablename)
        {
            // Если таблицы нет, вызывает исключение.
            try
            {
                // The indexer throws for an unknown or null name. The bare catch turns any such
                // failure into an ApplicationException carrying the requested name.
                return Tables[tablename];
            }
            catch
            {
                throw new ApplicationException("Таблица не найдена " + tablename);
            }
        }


        /// <summary>Virtual method returning a full copy of current record</summary>
        /// <remarks>
        /// Implementation provided in CSRObject class produces deep copy of itself and all inner records/tables.
        /// If object contains non-serializable data members use ShallowCopy method in derived classes implementation.
        /// </remarks>
        public virtual T DeepCopy<T>(bool serializePrivateMembers = true)
        {
            // The copy is produced by serializing this object and deserializing the result as T,
            // through BinarySerializer when serializePrivateMembers is true and Serializer
            // otherwise. T must be a type the serialized form can be read back as.
            T tt = default(T);

            if (serializePrivateMembers)
                tt = BinarySerializer.Deserialize<T>(BinarySerializer.Serialize(this));
            else
                tt = Serializer.Deserialize<T>(Serializer.Serialize(this));

            return tt;
        }

        /// <summary>Returns object with all fields and data-members copied from current one.</summary>
        /// <returns></returns>
        public virtual object ShallowCopy()
        {
            // MemberwiseClone copies references, so the clone shares the same Tables dictionary
            // and the same table and record instances with the original.
            return MemberwiseClone();
        }


        // Признак, что таблицы во всех объектах достоверны
        // Объект имеет статус недостоверности до первого применения DropNotActual
        DateTime? _actualDate = null;

        /// <summary>
        /// Удалить недостоверные записи из всех таблиц объекта
        /// </summary>
        /// <param name="date"></param>
        public virtual bool DropNotActual(DateTime date)
        {
            // The date is moved to the last millisecond of its day: any time on day D becomes D
            // 23:59:59.999. Calls made at different times on the same day therefore compare equal
            // below.
            date = date.Date.AddDays(1).AddMilliseconds(-1);
            // A repeated call for the same day returns true without touching the tables.
            if (_actualDate == date)
                return true; // Объект не нуждается в обработке
            // Once a drop has run, a call for any other day returns false and leaves the tables as
            // they are; the drop happens at most once per instance.
            if (_actualDate != null)
                return false; // Объект перед применением нужно серриализовать-десереализовать-обновить

            foreach (var pair in Tables)
            {
                pair.Value.DropNotActualRecords(date);
            }

            // The date is stored only after every table has been processed. If
            // DropNotActualRecords throws, the state stays null and a later call processes all
            // tables again.
            _actualDate = date;
            return true;
        }

        /// <summary>
        /// Признак пустого объекта
        /// </summary>
        public override bool IsEmpty()
        {
            // When NotEmptyField is set, it alone decides emptiness. Otherwise every field and
            // nested record must be empty and every table must have zero rows. A table that holds
            // only empty rows still makes the object non-empty.
            if (NotEmptyField != null)
                return NotEmptyField.IsEmpty();
            return Fields.All(kvp => kvp.IsEmpty()) && Records.All(kvp => kvp.Value.IsEmpty()) &&
                   Tables.All(kvp => kvp.Value.RecordCount() == 0);
        }

        /// <summary>
        /// Проверить на пустой объект и значения по умолчанию для
        /// полей, записей и таблиц
        /// </summary>
        public override bool IsEmptyOrDefault()
        {
            // The base check runs first. Then every row of every table, filtered or linked ones
            // included, must be empty-or-default, and the first row that is not ends the check
            // with false.
            if (!base.IsEmptyOrDefault())
                return false;
            foreach (var pair in Tables)
            {
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    if (!pair.Value.GetRecord(i).IsEmptyOrDefault())
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Сравнить значения полей объекта и всех таблиц объекта
        /// </summary>
        /// <param name="rec"></param>
        public override bool IsBusinesDataEqual(Record rec, long idZap)
        {
            CSRObject csrObject = rec as CSRObject;
            // A comparand that is not a CSRObject raises an exception instead of counting as
            // unequal.
            if (csrObject == null)
                throw new Exception("Несовместимый тип объекта" + rec.ObjName + " " + ObjName);

            if (!base.IsBusinesDataEqual(rec, idZap)) return false;


            foreach (var pair in Tables)
            {
                // Tables are matched by key. TableByName throws if the other object has no table
                // with that name.
                ITable table = csrObject.TableByName(pair.Key);
                ITable table2 = pair.Value;


                // When idZap is positive and this table's first row is a RecordReg, only this side
                // is narrowed to a FilteredTable over IdZap/IdKorr with that idZap; the other side
                // is compared unfiltered. The first row decides for the whole table.
                if (idZap > 0 && table2.GetRecord(0) is RecordReg)
                {
                    table2 = new FilteredTable(table2, DescTableReg.IdZap.Name, DescTableReg.IdKorr.Name, idZap, 0, "");
                }

                // Row counts must match, and rows are then compared by position. The same rows in
                // a different order count as unequal.
                if (table2.RecordCount() != table.RecordCount())
                    return false;

                for (int i = 0; i < table2.RecordCount(); i++)
                {
                    if (!table2.GetRecord(i).IsBusinesDataEqual(table.GetRecord(i), idZap))
                        return false;
                }
            }

            return true; // Все значения полей совпадают
        }

        /// <summary>
        /// Сериализовать объект
        /// </summary>
        /// <param name="w"></param>
        public override void Serialize(XmlWriter w, bool forRO_RO = false)
        {
            // An empty-or-default object writes nothing, not even an empty element.
            if (IsEmptyOrDefault()) return;
            w.WriteStartElement(Description.Name);

            // Поля объекта
            foreach (CSRField field in Fields)
            {
                // Fields at their default value are left out. DeSerialize resets every field to
                // default before reading attributes, so omitted fields come back with the same
                // values.
                if (field.IsDefault()) continue;

                w.WriteAttributeString(field.ObjName, field.AsString);
            }

            // Записи объекта
            foreach (var pair in Records)
                pair.Value.Serialize(w, forRO_RO);

            // Таблицы объекта
            foreach (var pair in Tables)
            {
                // With forRO_RO set, filtered and linked tables are written as well; otherwise
                // only owned tables are. Each non-empty row becomes a child element inside this
                // object's element.
                if ((forRO_RO || !pair.Value.FilteredOrLinked()))
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        if (!pair.Value.GetRecord(i).IsEmpty())
                        {
                            pair.Value.GetRecord(i).Serialize(w, forRO_RO);
                        }
                    }
                }
            }

            w.WriteEndElement();
            // Flush runs once per object, and nested objects write to the same writer, so it runs
            // at each level of the tree.
            w.Flush();
        }


        /// <summary>
        /// Собрать ошибки от записей, полей, и таблиц
        /// </summary>
        /// <returns></returns>
        public virtual ValidateRes CollectErrors(ValidateErrorList res)
        {
            // Errors from this object's own members go into res first, followed by every row of
            // every table, filtered or linked ones included. The return value is taken from the
            // whole accumulated list.
            base.CollectErrors(res);

            foreach (var pair in Tables)
            {
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    pair.Value.GetRecord(i).CollectErrors(res);
                }
            }

            return res.ValidateResult(false);
        }

        /// <summary>
        /// Очистить ошибки записей и таблиц
        /// </summary>
        public virtual void ClearErrors()
        {
            // Every row of every table is cleared, with no filtering, after the object's own
            // members.
            base.ClearErrors();
            foreach (var pair in Tables)
            {
                for (int i = 0; i < pair.Value.RecordCount(); i++)
                {
                    pair.Value.GetRecord(i).ClearErrors();
                }
            }
        }

        /// <summary>
        /// Десериализовать объект
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public override bool DeSerialize(XmlReader r)
        {
            // The depth of the starting node is kept so the loop can tell when the reader has left
            // this object's subtree.
            int ndepth = r.Depth;
            // A reader positioned on an unnamed node, such as the document start, is advanced
            // once; an exhausted stream gives false.
            if (string.IsNullOrEmpty(r.Name))
            {
                if (!r.Read())
                    return false;
            }

            string tag = r.Name;
            // The first literal differs from the second in one letter and is treated as the
            // second. The start tag is then compared to ObjName without regard to case.
            if (tag == @"NameСE") tag = @"NameCE";
            if (tag.ToUpper() != ObjName.ToUpper())
                throw new ApplicationException("Начальный элемент " + r.Name + " не соотв требуемому " + ObjName);

            // IsEmptyElement is read before moving through attributes, because on an attribute
            // node it is always false.
            bool nodeIsEmptyElement = r.IsEmptyElement;

            // Задает начальные значения
            foreach (CSRField field in Fields)
            {
                // Fields are reset first because Serialize omits fields at default; an absent
                // attribute must mean the default value.
                field.SetDefault();
            }

            // каждый атрибут ищемField (record?)
            if (r.HasAttributes)
            {
                while (r.MoveToNextAttribute())
                {
                    // Each attribute is assigned to the field of the same name through its string
                    // form.
                    FieldByName(r.Name, true).AsString = r.Value;
                }
            }

            // Если узел пуст - возвращаем его считанным
            if (nodeIsEmptyElement) return true;

            while (r.Read())
            {
                // Полученные не дочерние узлы не анализируем
                tag = r.Name;
                // Same one-letter spelling mapping as for the start tag.
                if (tag == @"NameСE") tag = @"NameCE";
                try
                {

                    int lev = r.Depth;
                    switch (r.NodeType)
                    {
                        case XmlNodeType.Element:
                            // An element at a depth no greater than the start means the reader has
                            // already left this object. True is returned with the reader left on
                            // that element for the caller.
                            if (ndepth >= lev) return true; // Возвращаем уровень обратно
                            // Empty elements without attributes are skipped; empty elements that
                            // carry attributes are still read as a record or a new table row.
                            if (r.IsEmptyElement && !r.HasAttributes)
                                break; // Пустые узлы пропускаем

                            // Запись объекта
                            if (Records.ContainsKey(tag))
                            {
                                // A nested record is checked before tables, so a record wins when
                                // a record and a table share a name.
                                Records[tag].DeSerialize(r);
                                break;
                            }

                            // Таблица объекта
                            if (!Tables.ContainsKey(tag))
                            {
                                throw new ApplicationException(" таблица/запись не найдена " + tag);
                            }

                            // A new row is appended before it is read. If its DeSerialize returns
                            // false, this method returns false and the appended row stays in the
                            // table.
                            if (!Tables[tag].Append().DeSerialize(r)) return false;
                            break;

                        // Возвращаем найденный начальный элемент
                        case XmlNodeType.EndElement:
                            // The closing tag must equal ObjName exactly, case included, unlike
                            // the start-tag check. Any other end element raises an exception.
                            if (ObjName == tag) return true;
                            throw new ApplicationException("Не ожиданный конечный элемент " + tag + " ожидался " + ObjName);

                    }
                }
                catch (Exception ex)
                {
                    // Every failure inside the loop is rewrapped with this object's name and the
                    // current node name. Failures in nested objects therefore gain one prefix per
                    // level.
                    throw new ApplicationException("Ошибка при десериализации объекта" + ObjName + " элемент " + r.Name + " " + ex.Message);

                }
            }

            // Reaching the end of the stream before this object's end element is an error.
            throw new ApplicationException("Не найден конечный элемент записи " + ObjName);
        }

        /// <summary>
        /// Самотестирование класса объекта и всех внутренних таблиц
        /// </summary>
        public override string SelfTest()
        {
            // Table messages are appended to the base result. A table whose key differs from its
            // own name returns immediately with only that message.
            string res = base.SelfTest();

            foreach (var pair in Tables)
            {
                // Путает названия таблицы и отсутствующие записи
                if (pair.Key != pair.Value.ObjName())
                    return " Не совпадает имя таблицы  " + pair.Value.ObjName() + " " + pair.Key;

                // Самотестирование таблиц:
                // для этого мы получаем доступ к незаполненным таблицам
                // незаполненные таблицы содержат 1 запись по умолчанию
                // отфильтрованные таблицы не проверяем на типовые данные, т.к.
                // вычисления на отфильтрованных таблицах необходимо выполнять для правильно созданных объектов: i.e. не через десериализацию, поэтому этот тест пропускаем
                if (!(pair.Value is FilteredTable))
                    res += pair.Value.Append().SelfTest();
            }

            // проверим все ли таблицы объекта добавлены в его список таблиц через методы AddRecord AddTable

            foreach (FieldInfo fieldInfo in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // Every instance field whose type name contains Table must have an entry in Tables
                // under the field's name. When the entry is missing, TableByName throws, so the
                // message comes from the catch branch.
                if (fieldInfo.FieldType.Name.IndexOf("Table") >= 0)
                    try
                    {
                        if (TableByName(fieldInfo.Name) == null)
                            res = res + " Таблица  " + fieldInfo.Name + " не добавлена список таблиц записи  " + ObjName+" или имеет не верное имя"+ Environment.NewLine;
                    }
                    catch
                    {
                        res = res + " Таблица   " + fieldInfo.Name + " не добавлена список полей записи  " + ObjName + Environment.NewLine;
                    }
            }


            return res; // Самотестирование успешно пройдено
        }

        /// <summary>
        /// Очистить объект
        /// </summary>
        public override void Clear(int lev = 0)
        {
            // Depth guard, then the base clear, then every table at the next level. Unlike
            // ClearLinked, this clears owned tables as well as filtered or linked ones.
            if (lev > 20) return;
            base.Clear(lev);
            foreach (var pair in Tables)
                pair.Value.Clear(lev + 1);
        }

        /// <summary>
        /// Проверить объект и его таблицы на корректность заполнения
        /// </summary>
        /// <param name="errors">Список ошибок</param>
        /// <param name="path">путь к объекту</param>
        /// <param name="oldNames"></param>
        public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
        {
            // The result keeps the largest ValidateRes seen across the base and every validated
            // row.
            ValidateRes res = base.Validate(errors, path, oldNames);

            // Tables flagged NotValidate and tables that are filtered or linked are not validated.
            foreach (var pair in Tables.Where(r => (r.Value.GetDescription().Flags & DescrFlags.NotValidate) == 0 && !r.Value.FilteredOrLinked()))
            {
                RecordReg rec1;
                for (int j = pair.Value.RecordCount(), i = 0; i < j; i++)
                {
                    Record recordj = pair.Value.GetRecord(i);
                    ValidateRes vr = recordj.Validate(errors, path, oldNames);
                    if (vr > res)
                        res = vr;

                    // In stored tables, RecordReg rows are compared pairwise by Id, and Ids of
                    // zero or less are ignored. Each duplicate pair is reported from both sides:
                    // Ids 5, 5, 7 give two DuplicateObject errors, each naming 5. These errors do
                    // not raise the returned result.
                    if (recordj is RecordReg && (pair.Value.GetDescription().Flags & DescrFlags.NotStore) == 0)
                    {
                        rec1 = (RecordReg) recordj;
                        for (int k = pair.Value.RecordCount(), n = 0; n < k; n++)
                        {
                            RecordReg rec2 = pair.Value.GetRecord(n) as RecordReg;
                            if (rec2 != null && n != i && rec1.Id.Value > 0 && rec1.Id.Value == rec2.Id.Value)
                                errors.Add(new ValidateError(pair.Value.ObjName(), ErrorAppCode.DuplicateObject, rec2.Id.AsString));
                        }

                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Устанавливает типовые значения полей
        /// </summary>
        public override void SetTestValue()
        {
            // Each owned table gains one appended row filled with test values, so repeated calls
            // keep adding rows.
            base.SetTestValue();

            foreach (var pair in Tables.Where(r => !r.Value.FilteredOrLinked()))
            {
                pair.Value.Append().SetTestValue();
            }
        }

        public void AddTable(ITable table)
        {
            try
            {
                // Tables are keyed by their own name, so a second table with the same name makes
                // Add throw; the exception is replaced with one naming the table.
                Tables.Add(table.ObjName(), table);
                // The table receives this object's root, so every table in the tree refers to the
                // outermost object.
                table.RootCSRObject = RootCSRObject ?? this;
            }
            catch (Exception)
            {
                throw new Exception("Ошибка добавления таблицы " + table.ObjName() + table.ToString());
            }
        }

        /// <summary>
        /// Builds one INSERT statement from the field and value lists. When no values are produced,
        /// an empty string is returned.
        /// </summary>
        protected override string GetFieldsInsertList(List<CSRField> keyValueList, bool oldDb)
        {
            StringBuilder fields = new StringBuilder();
            StringBuilder values = new StringBuilder();
            string insertString = string.Empty;

            // Получить список полей
            GetFieldsInsertList(keyValueList, ref fields, ref values, oldDb);

            if (values.Length != 0)
            {
                string strTableName;

                if (!oldDb)
                {
                    // For the current database layout, the serialized object goes into an
                    // XmlObject column and the table is named Prefix.ObjName. With fields [A],
                    // [B], values 1, 2, prefix P and name X this gives Insert InTo [P.X] ([A],
                    // [B], [XmlObject]) VALUES (1, 2, '<serialized object>').
                    fields.Append(", [XmlObject]");
                    values.Append($", '{SerializeForDB()}'");
                    strTableName = $"{((DescTable)Description).Prefix.ToDescriptionString()}.{ObjName}";
                }
                else
                {
                    // The old layout uses the description's OldName and writes no XmlObject
                    // column.
                    strTableName = this.Description.OldName;
                }

                if (values.Length != 0)
                {
                    insertString = $"Insert InTo [{strTableName}] ({fields}) VALUES ({values})";
                }
            }

            return insertString;
        }

        public override List<string> GetInsertScript(List<CSRField> keyValueList, bool oldDb)
        {
            // The caller's key list is copied, so keys added while building this object's and its
            // rows' statements do not reach the caller.
            List<CSRField> extendedKeyValueList = new List<CSRField>();
            extendedKeyValueList.AddRange(keyValueList);

            List<string> scriptList = base.GetInsertScript(extendedKeyValueList, oldDb);

            // Only tables whose description has a non-empty OldName contribute rows. Unlike the
            // Ora variants, the NotStore flag is not checked here.
            foreach (var pair in Tables.Where(r => r.Value.GetDescription().OldName != ""))
            {
                if (pair.Value != null && !pair.Value.FilteredOrLinked())
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        Record record = pair.Value.GetRecord(i);
                        // Копия списка
                        List<CSRField> keyPair = new List<CSRField>();
                        // Each row starts from its own copy of the keys, so keys added while
                        // scripting one row do not carry over to its siblings.
                        keyPair.AddRange(extendedKeyValueList);
                        scriptList.AddRange(record.GetInsertScript(keyPair, oldDb));
                    }
                }
            }

            return scriptList;
        }

        public override List<string> GetInsertScriptOra(List<CSRField> keyValueList, bool oldDb)
        {
            List<CSRField> extendedKeyValueList = new List<CSRField>();
            extendedKeyValueList.AddRange(keyValueList);

            List<string> scriptList = base.GetInsertScriptOra(extendedKeyValueList, oldDb);

            foreach (var pair in Tables)
            {
                if (pair.Value != null && !pair.Value.FilteredOrLinked() && (pair.Value.GetDescription().Flags & DescrFlags.NotStore) <= 0)
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        Record record = pair.Value.GetRecord(i);
                        // The parent name is set on the row before its script is built and remains
                        // set afterwards.
                        record.NameParentRecord = ObjName;
                        // Копия списка
                        List<CSRField> keyPair = new List<CSRField>();
                        keyPair.AddRange(extendedKeyValueList);
                        scriptList.AddRange(record.GetInsertScriptOra(keyPair, oldDb));
                    }
                }
            }

            return scriptList;
        }

        public override List<string> GetInsertScriptOraLastDB(List<CSRField> keyValueList, bool closedInformation = true)
        {
            List<CSRField> extendedKeyValueList = new List<CSRField>();
            extendedKeyValueList.AddRange(keyValueList);

            List<string> scriptList = base.GetInsertScriptOraLastDB(extendedKeyValueList, closedInformation);

            foreach (var pair in Tables)
            {
                if (pair.Value != null && !pair.Value.FilteredOrLinked() && (pair.Value.GetDescription().Flags & DescrFlags.NotStore) <= 0)
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        Record record = pair.Value.GetRecord(i);
                        // Same per-row parent name and key copy as in GetInsertScriptOra, passing
                        // closedInformation down unchanged.
                        record.NameParentRecord = ObjName;
                        // Копия списка
                        List<CSRField> keyPair = new List<CSRField>();
                        keyPair.AddRange(extendedKeyValueList);
                        scriptList.AddRange(record.GetInsertScriptOraLastDB(keyPair, closedInformation));
                    }
                }
            }

            return scriptList;
        }

        public override List<string> GetMergeScriptOra(List<CSRField> keyValueList, bool oldDb)
        {
            // The override ignores oldDb and passes an empty change list, which means everything
            // is merged.
            return GetMergeScriptOra(keyValueList,"");
        }

        public List<string> GetMergeScriptOra(List<CSRField> keyValueList, string changes = "")
        {
            // changes is a comma-separated list of names, wrapped in commas so matching is by
            // whole name. For example, Main,Addr becomes ,Main,Addr, and a table named Add is not
            // matched because ,Add, does not occur.
            if (changes != "") changes = "," + changes + ",";

            List<CSRField> extendedKeyValueList = new List<CSRField>();
            extendedKeyValueList.AddRange(keyValueList);

            List<string> scriptList = new List<string>();

            // The name Main selects this object's own merge statements; without it, only the
            // listed tables contribute to the returned list.
            if (changes == "" || changes.IndexOf(",Main,") >=0)
                scriptList.AddRange(base.GetMergeScriptOra(extendedKeyValueList, false));
            else base.GetMergeScriptOra(extendedKeyValueList, false);

            foreach (var pair in Tables)
            {
                if (pair.Value != null)
                {
                    // With a non-empty change list, tables whose names are not listed are skipped
                    // entirely.
                    if (changes != "" && changes.IndexOf("," + pair.Value.ObjName() + ",") < 0) continue;
                    // Filtered, linked and NotStore tables never contribute rows, even when they
                    // are listed.
                    if (!pair.Value.FilteredOrLinked() && (pair.Value.GetDescription().Flags & DescrFlags.NotStore) <= 0)
                    {
                        for (int i = 0; i < pair.Value.RecordCount(); i++)
                        {
                            Record record = pair.Value.GetRecord(i);
                            record.NameParentRecord = ObjName;
                            // Копия списка
                            List<CSRField> keyPair = new List<CSRField>();
                            keyPair.AddRange(extendedKeyValueList);
                            scriptList.AddRange(record.GetMergeScriptOra(keyPair, false));
                        }
                    }
                }
            }

            return scriptList;
        }

        public override List<string> GetMergeProcedureScriptOra(List<CSRField> keyValueList, bool oldDb)
        {
            // The override ignores oldDb and passes an empty change list, so every table is
            // included.
            return GetMergeProcedureScriptOra(keyValueList,"");
        }


        public List<string> GetMergeProcedureScriptOra(List<CSRField> keyValueList, string changes = "")
        {
            // Same comma-wrapped name matching as in GetMergeScriptOra, with Main selecting the
            // object's own statements.
            if (changes != "") changes = "," + changes + ",";

            List<CSRField> extendedKeyValueList = new List<CSRField>();
            extendedKeyValueList.AddRange(keyValueList);

            List<string> scriptList = new List<string>();

            if (changes == "" || changes.IndexOf(",Main,") >= 0)
                scriptList.AddRange(base.GetMergeProcedureScriptOra(extendedKeyValueList, false));
            else base.GetMergeScriptOra(extendedKeyValueList, false);

            foreach (var pair in Tables)
            {
                if (pair.Value != null)
                {
                    // Tables not named in a non-empty change list are skipped.
                    if (changes != "" && changes.IndexOf("," + pair.Value.ObjName() + ",") < 0) continue;
                    if (!pair.Value.FilteredOrLinked() && (pair.Value.GetDescription().Flags & DescrFlags.NotStore) <= 0)
                    {
                        for (int i = 0; i < pair.Value.RecordCount(); i++)
                        {
                            Record record = pair.Value.GetRecord(i);
                            record.NameParentRecord = ObjName;
                            // Копия списка
                            List<CSRField> keyPair = new List<CSRField>();
                            keyPair.AddRange(extendedKeyValueList);
                            scriptList.AddRange(record.GetMergeProcedureScriptOra(keyPair, false));
                        }
                    }
                }
            }

            return scriptList;
        }




        /// <summary>
        /// Builds one UPDATE statement from the fields that differ from oldRecord. When nothing
        /// differs, an empty string is returned and XmlObject is not rewritten either.
        /// </summary>
        protected override string GetFieldsUpdateList(Record oldRecord, List<CSRField> keyValueList)
        {
            StringBuilder fields;
            string updateString = string.Empty;

            // Получить список полей
            GetFieldsUpdateList(oldRecord, out fields);

            if (fields.Length != 0)
            {
                string strVal = fields.Append($", [XmlObject] = '{SerializeForDB()}'").ToString();

                // The target is Prefix.ObjName, and the WHERE clause is built from the supplied
                // key fields.
                updateString = $" UPDATE [{((DescTable)Description).Prefix.ToDescriptionString()}.{ObjName}] SET {strVal} WHERE {GetKeyWhereClause(keyValueList)}";
            }

            return updateString;
        }

        public override List<string> GetUpdateScript(Record oldRecord, List<CSRField> keyValueList)
        {
            List<string> scriptList = base.GetUpdateScript(oldRecord, keyValueList);

            // Получить список ключевых полей таблицы
            List<CSRField> keyFields = Fields.Where(tbl => (tbl.Description.Flags & DescrFlags.PrimaryKey) != 0 && !keyValueList.Contains(tbl)).ToList();
            // This object's primary-key fields are appended to the caller's list itself, not to a
            // copy. The caller sees them afterwards, and every row's WHERE clause includes them.
            keyValueList.AddRange(keyFields);

            foreach (var pair in Tables)
            {
                if (pair.Value != null)
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        Record record = pair.Value.GetRecord(i);
                        // Rows are paired with the old object's table of the same key by position,
                        // so both objects must hold matching tables with rows in the same order.
                        scriptList.AddRange(record.GetUpdateScript(((CSRObject)oldRecord).Tables[pair.Key].GetRecord(i), keyValueList));
                    }
                }
            }

            return scriptList;
        }

        public override List<string> GetDeleteScript(List<CSRField> keyValueList)
        {
            // The base call receives the list exactly as passed, before the null replacement
            // below.
            List<string> scriptList = base.GetDeleteScript(keyValueList);

            if (keyValueList == null) keyValueList = new List<CSRField>();
            // Получить список ключевых полей таблицы
            List<CSRField> keyFields = Fields.Where(tbl => (tbl.Description.Flags & (DescrFlags.PrimaryKey | DescrFlags.Key)) != 0 && !keyValueList.Contains(tbl)).ToList();
            // Key and primary-key fields not already present are appended to one shared list.
            // Every row of every table, filtered or linked ones included, is scripted with it.
            keyValueList.AddRange(keyFields);

            foreach (var pair in Tables)
            {
                if (pair.Value != null)
                {
                    for (int i = 0; i < pair.Value.RecordCount(); i++)
                    {
                        Record record = pair.Value.GetRecord(i);
                        scriptList.AddRange(record.GetDeleteScript(keyValueList));
                    }
                }
            }

            return scriptList;
        }

        public override string GetDBQueryString(List<CSRField> fields)
        {
            // Objects flagged NotStore have no table to query, so asking for their query throws.
            if ((Description.Flags & DescrFlags.NotStore) > 0) throw new NotSupportedException($"Скрипт для объекта {ObjName} не может быть получен, т.к. объект не хранится в базе данных");
            if (fields == null) throw new ArgumentNullException(nameof(fields));

            List<CSRField> notXmlFields = fields.Where(tbl => (tbl.Description.Flags & DescrFlags.NotStore) == 0 && (tbl.Description.Flags & DescrFlags.OraOnly) == 0).ToList();
            // After NotStore and OraOnly fields are removed, at least one field must remain to
            // form the WHERE clause; otherwise ArgumentException is thrown.
            if (notXmlFields.Count == 0) throw new ArgumentException(nameof(fields));
            return $"Select [XmlObject] from [{((DescTable)Description).Prefix.ToDescriptionString()}.{ObjName}] where {Record.GetKeyWhereClause(notXmlFields)}";
        }
        /// <summary>
        /// Virtual and returns true unless a derived class overrides it.
        /// </summary>
        public virtual bool IsAlive()
        {
            return true;
        }

        /// <summary>
        /// Every concrete subclass must implement vidReestr; nothing in this class calls it.
        /// </summary>
        public abstract int vidReestr();
    }

  
}
