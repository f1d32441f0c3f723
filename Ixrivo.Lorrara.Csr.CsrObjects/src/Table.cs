/*
 * Two ITable implementations. RecTable is a Record that acts as a table of exactly one row,
 * itself: the indexer, GetRecord, Append and CreateRecord all return this, RecordCount is 1, and
 * inserting or removing rows throws. Table<T> keeps its rows in a List<T>, and new rows come from
 * GetNewRec, which subclasses must override because the base throws. AppendTyped adds a row and
 * gives it the table's RootCSRObject. Serialize removes empty rows from the list before writing,
 * and LockWhileLoading blocks until another party moves LoadingState away from Loading.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Threading;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecTable : Record, ITable
    {
        public virtual void DropNotActualRecords(DateTime date)
        {
        }

        

        public bool FilteredOrLinked()
        {
            return false;
        }

        public RecTable(DescTable description)
            : base(description) 
        {
        }

        public void ChangeDtstart(long idZap, DateTime DtStart)
        {
        }

        public void ClearEmpty()
        {
        }

        public void ClearLinked(int lev = 0)
        {
        }

        /// <summary>
        /// Always throws; a one-record table has no place to put a second record.
        /// </summary>
        public void Insert(int index, Record item)
        {
            throw new NotImplementedException("Метод запрещён - таблица" + ObjName() + " может содержать только 1-у запись");
        }

        public LoadingState LoadingState { get; set; }

        public DescTable GetDescription()
        {
            return (DescTable)Description;
        }
        public Record CreateRecord()
        {
            return this;
        }

        public ITable GetBaseTable()
        {
            return null;
        }
        public Record Append()
        {
            return this;
        }

        public Record Insert(int index)
        {
            throw new ApplicationException("Не допускается вставка строк в таблицу " + ObjName());
        }


        public void RemoveAt(int index)
        {
            throw new ApplicationException("Не допускается удаление строк из таблицы " + ObjName());
        }

        public virtual void InbringRecord(Record record)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public Record GetRecord(int i)
        {
            return this;
        }


        /// <summary>
        /// The index is ignored; every position gives this same record, and assignment always
        /// throws.
        /// </summary>
        public Record this[int index]
        {
            get
            {
                return this;
            }
            set
            {

                throw new ApplicationException("Не допускается изменение record ");
            }
        }

        public int RecordCount()
        {
            return 1;
        }

        public String ObjName()
        {
            return ((DescTable)this.Description).Name;
        }

        /// <summary>
        /// Builds the query from this record itself, with "Select" as the leading keyword.
        /// </summary>
        public string GetOldDBQueryString()
        {
            return GetOldDBQueryString("Select");
        }

        public string GetDBQueryString()
        {
            return GetDBQueryString("Select");
        }

        public virtual void InbringTableKorr(long idZap, long idKorr, ITable table)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual ITable GetInbringTable(Record rec)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }
        public virtual void GrnOff(long idZap, long idkorr)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }
    }

	/// <summary>
	/// Описание таблиц указываемых в КСР объекте
	/// </summary>
	[Serializable]
    public class Table<T> : List<T>, ITable where T : Record
    {
        /// <summary>
        /// Poll interval of LockWhileLoading, in milliseconds, passed to Thread.Sleep.
        /// </summary>
        private const int LockingTime = 100;
        #region Свойства
        public CSRObject RootCSRObject { get; set; }

        protected DescTable Description;
        
        public ValidateRes ValRez;
        public ValidateError ValidateError;
        public LoadingState LoadingState { get; set; }

        #endregion Свойства

        #region Основные функции
        /// <summary>
        /// Hides List&lt;T&gt;.Clear; lev is accepted but has no effect on the result.
        /// </summary>
        public new void Clear(int lev = 0)
        {
            base.Clear();
        }

        /// <summary>
        /// Calls ClearLinked on each row that is a CSRObject, skipping other rows, and then empties
        /// the list.
        /// </summary>
        public void ClearLinked(int lev = 0)
        {
            foreach (var o in this)
            {
                var ob = o as CSRObject;
                if (ob != null)
                    ob.ClearLinked();
            }
      
            base.Clear();
        }

        public ITable GetBaseTable()
        {
            return null;
        }

        public virtual void ChangeDtstart(long idZap, DateTime DtStart)
        {
        }


        public DescTable GetDescription()
        {
            return Description;
        }

        protected Table()
            : base()
        {
        }

        public Table(DescTable table)
            : base()
        {
            Description = table;
        }

        /// <summary>
        /// Must be overridden; Append, AppendTyped, Insert(int), CreateRecord and both query
        /// builders all depend on it.
        /// </summary>
        public virtual T GetNewRec()
        {
            throw new ArgumentNullException("Метод GetNewRec() должен быть переопределён");
        }

        public Record Append()
        {
            return AppendTyped();
        }

        public T AppendTyped()
        {
            // The row is added to the list before RootCSRObject is assigned, and the same instance
            // is returned to the caller.
            T rec = GetNewRec();
            Add(rec);
            rec.RootCSRObject = RootCSRObject;
            return rec;
        }

        public Record Insert(int index)
        {
            T rec = GetNewRec();
            Insert(index, rec);
            return rec;
        }

        /// <summary>
        /// An index past the end is clamped to Count, so index 7 on a 3-row table appends at 3. A
        /// negative index is passed on, and List.Insert throws for it. An item that is not a T
        /// fails the cast.
        /// </summary>
        public void Insert(int index, Record item)
        {
            if (Count < index)
                index = Count;
            base.Insert(index, (T)item);
        }

        public void ClearEmpty()
        {
            RemoveAll(delegate(T r)
            {
                return r.IsEmpty();
            });
        }

        public Record GetRecord(int i)
        {
            return this[i];
        }

        public int RecordCount()
        {
            return Count;
        }

        public String ObjName()
        {
            return Description.Name;
        }

        public Record CreateRecord()
        {
            return GetNewRec();
        }

        public virtual void DropNotActualRecords(DateTime date)
        {
        }

        public bool FilteredOrLinked()
        {
            return false;
        }

        /// <summary>
        /// Creates a throwaway record only to build the query text; the record is not added to the
        /// table.
        /// </summary>
        public virtual string GetOldDBQueryString()
        {
            return GetNewRec().GetOldDBQueryString("SELECT ");
        }
 
        public virtual string GetDBQueryString()
        {
            return GetNewRec().GetDBQueryString("SELECT ");
        }

        public virtual void Serialize(XmlWriter w)
        {
            Serialize(w, false);

        }

        public virtual void Serialize(XmlWriter w, bool forRO_RO)
        {
            // Mutates the table: empty rows are removed for good, and i is stepped back so the row
            // that shifts into slot i is also checked.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].IsEmpty())
                {
                    RemoveAt(i);
                    i--;
                }
            }
            // No element is written at all when every row was empty.
            if (Count > 0)
            {
                w.WriteStartElement(Description.Name);
                for (int i = 0; i < Count; i++)
                {
                    this[i].Serialize(w, forRO_RO);
                }
                w.WriteEndElement();
            }
        }


        public virtual void InbringRecord(Record record)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual void InbringTableKorr(long idZap, long idkorr, ITable table)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        /// <summary>
        /// Blocks the calling thread with no timeout, checking every LockingTime ms, until
        /// LoadingState stops being Loading. Another thread must change that state, or the loop
        /// never ends.
        /// </summary>
        protected void LockWhileLoading()
        {
            while (LoadingState == LoadingState.Loading)
            {
                Thread.Sleep(LockingTime);
            }
        }
        public virtual ITable GetInbringTable(Record rec)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        public virtual void GrnOff(long idZap, long idReg)
        {
            throw new Exception(ObjName() + " не допускает внесения записи");
        }

        #endregion Основные функции
    }

}
