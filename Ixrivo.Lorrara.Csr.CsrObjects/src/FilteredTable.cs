/*
 * Presents a filtered view over another ITable. Only records whose filter fields equal the
 * configured values count, and indexes, counts, inserts and removals are translated to positions
 * in the base table. Every positional operation goes through FilteredIndex, which rescans the base
 * table from the start with TestFilter, so nothing is cached except the last count. Filter values
 * are fixed at construction, as integers (one value, or a pipe-separated list for the second
 * field) or as strings. CreateRecord writes them into new records so those records belong to the
 * view, and subclasses change the match rule by overriding TestFilter and the source by overriding
 * BaseTable.
 */
using System;
using System.Xml;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class FilteredTable : ITable
    {
        /// <summary>
        /// Table that holds the records; the view never copies them, so removals through the view
        /// change the base directly. Subclasses may leave it null and resolve it on demand through
        /// BaseTable.
        /// </summary>
        protected ITable _baseTable;
        protected string FilterField;
        protected string FilterField2;
        protected string FilterField3;

        /// <summary>
        /// Integer filter values: _value1 for FilterField, and _value2 plus the nullable
        /// _value21.._value23 as up to four alternatives for FilterField2; a null alternative never
        /// equals a field value.
        /// </summary>
        protected readonly long _value1;
        protected readonly long _value2;
        protected readonly long? _value21;
        protected readonly long? _value22;
        protected readonly long? _value23;
        protected readonly long? _value3;
        private readonly string objName;
        protected readonly string _svalue1;
        protected readonly string _svalue2;
        /// <summary>
        /// Selects text comparison of both fields against _svalue1 and _svalue2 instead of the
        /// integer rules; only the all-string constructor sets it to true.
        /// </summary>
        protected readonly bool _strcomp;
        /// <summary>
        /// Zero-based position of the last match; FilteredIndex writes it only when the requested
        /// index is not reached, and RecordCount reads it.
        /// </summary>
        protected int _lastcount;

        /// <summary>
        /// All record access goes through this property rather than _baseTable, so overrides can
        /// supply the table on first use.
        /// </summary>
        protected virtual ITable BaseTable => _baseTable;

        public virtual void DropNotActualRecords(DateTime date) { }

        public FilteredTable() { }

        public void ChangeDtstart(long idZap, DateTime DtStart)
        {
        }

        public ITable GetBaseTable()
        {
            return _baseTable;
        }

        /// <param name="table"> Базовая таблица</param>
        /// <param name="name"> Имя подтаблицы</param>
        public FilteredTable(ITable table, string filterField, string filterField2, long value1, long value2, string name = "")
        {
            // Single integer per field; FilterField2 matches only value2 because the alternatives
            // stay null.
            objName = name;
            _baseTable = table;
            FilterField = filterField;
            FilterField2 = filterField2;

            _value1 = value1;
            _value2 = value2;
            _strcomp = false;
        }

        /// <param name="table"> Базовая таблица</param>
        /// <param name="value2">строка, разделенная |</param>
        /// <param name="name"> Имя подтаблицы</param>
        public FilteredTable(ITable table, string filterField, string filterField2, long value1, string value2, string name = "")
        {
            objName = name;
            _baseTable = table;
            FilterField = filterField;
            FilterField2 = filterField2;

            _value1 = value1;
            _strcomp = false;

            // Splits value2 on '|' into at most four alternatives: "7|12|15" gives _value2 = 7,
            // _value21 = 12, _value22 = 15 and leaves _value23 null, and text after a fourth
            // separator is ignored.
            _value2 = 0;
            // Keeping the raw text makes TestFilter compare FilterField2 as a string against the
            // list whenever it is non-empty.
            _svalue2 = value2;
            if (!string.IsNullOrEmpty(value2))
            {
                try
                {
                    var r = value2.IndexOf('|');
                    // r > 0 treats a leading '|' as no separator, so "|5" reaches TryParse whole,
                    // fails, and leaves _value2 at 0.
                    if (r > 0)
                    {
                        // Pieces before a separator go through int.Parse and throw on non-numbers,
                        // which the catch turns into ApplicationException; the last piece uses
                        // TryParse and is silently skipped if it is not numeric.
                        _value2 = int.Parse(value2.Substring(0, r));
                        value2 = value2.Substring(r + 1);
                    }
                    else
                    {
                        if(long.TryParse(value2, out var d))
                           _value2 = d;
                        return;
                    }


                    r = value2.IndexOf('|');
                    if (r > 0)
                    {
                        _value21 = int.Parse(value2.Substring(0, r));
                        value2 = value2.Substring(r + 1);
                    }
                    else
                    {
                        if (long.TryParse(value2, out var d))
                            _value21 = d;
                        return;
                    }

                    r = value2.IndexOf('|');
                    if (r > 0)
                    {
                        _value22 = int.Parse(value2.Substring(0, r));
                        value2 = value2.Substring(r + 1);
                    }
                    else
                    {
                        if (long.TryParse(value2, out var d))
                            _value22 = d;
                        return;
                    }

                    r = value2.IndexOf('|');
                    if (r > 0)
                    {
                        _value23 = int.Parse(value2.Substring(0, r));
                        value2 = value2.Substring(r + 1);
                    }
                    else
                    {
                        if (long.TryParse(value2, out var d))
                            _value23 = d;
                    }
                }
                catch (Exception)
                {
                    throw new ApplicationException($"Некорректное значение фильтра {value2}");
                }
            }
        }

        /// <summary>
        /// String filter: both fields are compared as text for equality, and CreateRecord writes
        /// FilterField without first checking it for empty.
        /// </summary>
        public FilteredTable(ITable table, string filterField, string filterField2, string value1, string value2)
        {
            _baseTable = table;
            FilterField = filterField;
            FilterField2 = filterField2;
            _svalue1 = value1;
            _svalue2 = value2;
            _strcomp = true;
        }

        public bool FilteredOrLinked()
        {
            return true;
        }

        public void ClearEmpty()
        {
            // Removes matching records that are empty; i advances only when nothing is removed,
            // because a removal shifts the next record into position i.
            var i = 0;
            while (i < BaseTable.RecordCount())
            {
                var r = BaseTable.GetRecord(i);
                if (TestFilter(r) && r.IsEmpty())
                    BaseTable.RemoveAt(i);
                else
                    i++;
            }
        }

        public void ClearLinked(int lev = 0)
        {

        }

        /// <summary>
        /// Returns true for a null record; every named filter field must match, and unnamed (empty)
        /// fields are skipped.
        /// </summary>
        protected virtual bool TestFilter(Record r)
        {
            if (r != null)
            {
                if (_strcomp)
                {
                    if (!string.IsNullOrEmpty(FilterField) && r.FieldByName(FilterField, true).AsString != _svalue1)
                        return false;
                    if (!string.IsNullOrEmpty(FilterField2) && r.FieldByName(FilterField2, true).AsString != _svalue2)
                        return false;
                }
                else
                {
                    if (!string.IsNullOrEmpty(FilterField) && r.FieldByName(FilterField, true).AsInt != _value1)
                        return false;
                    if (!string.IsNullOrEmpty(FilterField2))
                    {
                        // With a stored list, the field's text must equal one whole entry: for
                        // "10|20" the search string is "|10|20|", so "20" matches but "2" does not
                        // because "|2|" is absent, and an empty field never matches.
                        if (!string.IsNullOrEmpty(_svalue2))
                        {
                            var s = r.FieldByName(FilterField2, true).AsString;
                            if (string.IsNullOrEmpty(s))
                                return false;
                            if (("|" + _svalue2 + "|").IndexOf("|" + s + "|") < 0)
                                return false;
                        }
                        else
                        {
                            // Otherwise the field must equal _value2 or a non-null alternative;
                            // comparing an int with a null long? is always unequal.
                            var i = r.FieldByName(FilterField2, true).AsInt;
                            if (i != _value2)
                                if (_value21 != i)
                                    if (_value22 != i)
                                        if (_value23 != i)
                                            return false;
                        }
                    }

                    if (!string.IsNullOrEmpty(FilterField3))
                        if (r.FieldByName(FilterField3, true).AsInt != _value3)
                            return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the i-th matching record to its base index by counting matches from the start. With
        /// matches at base 1, 3 and 4, i = 1 returns 3, while i = 5 finds nothing, sets _lastcount
        /// to 2 and returns -1.
        /// </summary>
        private int FilteredIndex(int i)
        {
            var j = -1;
            for (var k = 0; k < BaseTable.RecordCount(); k++)
            {
                if (TestFilter(BaseTable.GetRecord(k)))
                    j++;
                if (j == i) return k;
            }
            _lastcount = j;
            return -1;
        }

        public virtual CSRObject RootCSRObject
        {
            // Reads through to the base table; the setter discards assignments.
            get => BaseTable.RootCSRObject;
            set { }
        }

        public LoadingState LoadingState { get; set; }

        public virtual DescTable GetDescription()
        {
            return BaseTable.GetDescription();
        }

        public virtual string ObjName()
        {
            // Falls back to the base table's name when no sub-table name was given.
            if (string.IsNullOrEmpty(objName)) return BaseTable.ObjName();
            return objName;
        }

        public Record Append()
        {
            // Appends at the end of the base table, with filter fields pre-filled by CreateRecord.
            var r = CreateRecord();
            BaseTable.Insert(BaseTable.RecordCount(), r);
            return r;
        }

        public virtual Record CreateRecord()
        {
            // In integer mode FilterField2 receives _value2, the first entry of a list, so new
            // records always take the first alternative.
            var r = BaseTable.CreateRecord();
            if (_strcomp)
            {
                r.FieldByName(FilterField, true).AsString = _svalue1;
                if (!string.IsNullOrEmpty(FilterField2))
                    r.FieldByName(FilterField2, true).AsString = _svalue2;
            }
            else
            {
                if (!string.IsNullOrEmpty(FilterField))
                    r.FieldByName(FilterField, true).AsInt = _value1;
                if (!string.IsNullOrEmpty(FilterField2))
                    r.FieldByName(FilterField2, true).AsInt = _value2;
            }
            return r;
        }

        public Record Insert(int index)
        {
            var r = CreateRecord();
            Insert(index, r);
            return r;
        }

        public void Insert(int index, Record item)
        {
            // When the index is past the last match, the record goes to the end of the base table, so it is
            // the last match (the base may hold other records after the matches, e.g. another founder's).
            var n = FilteredIndex(index);
            if (n > 0)
                BaseTable.Insert(n, item);
            else
                BaseTable.Insert(BaseTable.RecordCount(), item);
        }

        public void RemoveAt(int index)
        {
            // Throws instead of removing anything when index has no match.
            var n = FilteredIndex(index);
            if (n >= 0)
                BaseTable.RemoveAt(n);
            else
                throw new ApplicationException("Фильтрованная таблица не содержит записи №" + index);
        }

        public int RecordCount()
        {
            // Asks for an index past any match so the scan runs to the end. The result is the
            // match count while fewer than 65001 records match, because only a lookup that runs
            // out of records updates _lastcount.
            FilteredIndex(65000);
            return _lastcount + 1;
        }

        public Record this[int index]
        {
            get
            {
                // Negative indexes and indexes past the last match yield null rather than an
                // exception.
                if (index < 0) return null;
                var n = FilteredIndex(index);
                if (n >= 0)
                    return BaseTable.GetRecord(n);
                return null;
            }
        }

        public Record GetRecord(int i)
        {
            return this[i];
        }

        public virtual void Clear(int lev = 0)
        {
            // Removes every matching record from the base table and leaves the others in place;
            // lev plays no part here.
            var n = 0;
            while (n < BaseTable.RecordCount())
            {
                if (TestFilter(BaseTable.GetRecord(n)))
                    BaseTable.RemoveAt(n);
                else
                    n++;
            }
        }

        public virtual void Serialize(XmlWriter w)
        {
            Serialize(w, false);
        }

        public virtual void Serialize(XmlWriter w, bool forRO_RO)
        {
            // Empty matched records are dropped first, with i-- so that the record shifted into
            // slot i is checked too. The element is written only if matches remain, and each
            // RecordCount and this[i] call rescans the base table.
            for (var i = 0; i < RecordCount(); i++)
                if (this[i].IsEmpty())
                    RemoveAt(i--);
            if (RecordCount() > 0)
            {
                // The element name comes from the base table's description, not from an overridden
                // GetDescription.
                w.WriteStartElement(BaseTable.GetDescription().Name);
                for (var i = 0; i < RecordCount(); i++) this[i].Serialize(w, forRO_RO);
                w.WriteEndElement();
            }
        }

        public string GetOldDBQueryString()
        {
            return "Не поддерживается для фильтра";
        }

        public string GetDBQueryString()
        {
            return "Не поддерживается для фильтра";
        }

        /// <summary>
        /// Bringing records in is not supported by a filtered view; all four of these methods throw
        /// with the view's name.
        /// </summary>
        public virtual void InbringRecord(Record record)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual ITable GetInbringTable(Record rec)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual void InbringTableKorr(long idZap, long idkorr, ITable table)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual void GrnOff(long idZap, long idkorr)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }
    }
}
