/*
 * Typed view of the records linked to one parent object, held in a shared table of the root object
 * and picked out by the parent's Num and vid fields. The filter reads the parent's IntField
 * objects each time, so the view follows changes to the parent without being rebuilt. The base
 * table is looked up by name on first use, creating a CSRObjectUL root if none is set. The class
 * is its own enumerator, and the LINQ-based helpers such as GetActual and GetByZap copy matching
 * records into new tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class LinkedTable<T> : FilteredTable, IEnumerable<T>, IEnumerator<T>, ILinkedVid where T : RecordRegObj
    {
        private readonly DescTable _description;
        private readonly string _tablename;
        /// <summary>
        /// Parent fields read on every filter and create call; FVidIncrement is added to the
        /// parent's vid to give the linked records' IdVidObj.
        /// </summary>
        public IntField FNum;
        protected IntField FVid;
        protected LongField FIdZap;
        protected int FVidIncrement;

        public void Reset()
        {
            _position = -1;
        }

        public bool MoveNext()
        {
            while (_position + 1 < BaseTable.RecordCount())
            {
                _position++;
                if (TestFilter(BaseTable.GetRecord(_position)))
                    return true;
            }
            return false;
        }

        object IEnumerator.Current => Current;

        /// <summary>
        /// Casts the base record at the shared position; valid only after MoveNext has returned
        /// true.
        /// </summary>
        public T Current => (T) BaseTable.GetRecord(_position);

        public void Dispose()
        { }

        IEnumerator IEnumerable.GetEnumerator()
        {
            _position = -1;
            return GetEnumerator();
        }

        public IEnumerator<T> GetEnumerator()
        {
            _position = -1;
            // Returns this instance, so every enumeration of the same view shares _position and
            // restarts it.
            return this;
        }

        public override CSRObject RootCSRObject { get; set; }

        /// <summary>Число связанных записей.</summary>
        public int Count => RecordCount();

        /// <summary>Если вид связи берётся из поля vid родителя, переводит связанные записи на новый вид родителя nyVid.</summary>
        public void ChangeVid(IntField vid, int nyVid)
        {
            // Acts only when passed the very field object this view filters on. The ToList
            // snapshot is taken first, so every record that matches now is updated even if the new
            // IdVidObj makes it stop matching during the loop; with nyVid 300 and increment 2,
            // each gets 302.
            if (FVid == vid)
                foreach (var r in this.ToList())
                    r.IdVidObj.Value = nyVid + FVidIncrement;
        }

        public new T this[int index]
        {
            get
            {
                if (index < 0) return null;
                return (T) base[index];
            }
        }

        public virtual TableHist<T> GetActual(DateTime date)
        {
            var t = new TableHist<T>(_description);
            // Keeps records whose DtEnd is on or after date and whose IdKorr is 0.
            t.AddRange(this.Where(r => r.DtEnd.Value >= date && r.IdKorr.Value == 0));
            return t;
        }

        public TableReg<T> GetByIdReg(long idReg)
        {
            var t = new TableReg<T>(_description);
            t.AddRange(this.Where(r => r.IdReg.Value == idReg));
            return t;
        }

        public TableReg<T> GetByZap(long idZap)
        {
            var t = new TableReg<T>(_description);
            // Matches on IdZap and also excludes records with a non-zero IdKorr, unlike GetByIdReg
            // and GetByKorr.
            t.AddRange(this.Where(r => r.IdZap.Value == idZap && r.IdKorr.Value == 0));
            return t;
        }

        public TableReg<T> GetByKorr(long idReg)
        {
            var t = new TableReg<T>(_description);
            t.AddRange(this.Where(r => r.IdKorr.Value == idReg));
            return t;
        }

        protected virtual ITable GetTable()
        {
            return RootCSRObject.TableByName(_tablename);
        }

        public override string ObjName()
        {
            return _description.Name;
        }

        public override void Clear(int lev = 0)
        {
            // Stops past depth 20 so mutually linked objects cannot recurse endlessly; linked
            // records that are CSRObjects clear their own links before removal.
            if (lev > 20)
                return;
            var n = 0;
            while (n < BaseTable.RecordCount())
            {
                if (TestFilter(BaseTable.GetRecord(n)))
                {
                    if (BaseTable.GetRecord(n) is CSRObject)
                        ((CSRObject) BaseTable.GetRecord(n)).ClearLinked(lev + 1);
                    BaseTable.RemoveAt(n);
                }
                else
                    n++;
            }
        }


        public T AppendTyped()
        {
            var r = (T) Append();
            // Copies this view's root onto the new record.
            r.RootCSRObject = RootCSRObject;
            return r;
        }

        protected override ITable BaseTable
        {
            get
            {
                // Resolves the base table on first access; GetTable needs a root, so a new
                // CSRObjectUL is created when none was assigned.
                if (_baseTable == null)
                {
                    if (RootCSRObject == null)
                        RootCSRObject = new CSRObjectUL();
                    _baseTable = GetTable();
               }
                return _baseTable;
            }
        }

        public override DescTable GetDescription()
        {
            return _description;
        }

        private int _position = -1;


        /// <summary>
        /// fVid may be null only if a subclass overrides both CreateRecord and TestFilter, since
        /// both read FVid.Value here.
        /// </summary>
        public LinkedTable(IntField fNum, IntField fVid, int fVidIncrement, string tablename, DescTable table, LongField idzap = null)
        {
            _tablename = tablename;
            FNum = fNum;
            FVid = fVid;
            FVidIncrement = fVidIncrement;
            FIdZap = idzap;
            FilterField = "Num";
            FilterField2 = "IdVidObj";
            _description = table;
        }

        public override Record CreateRecord()
        {
            var rec = (RecordRegObj) BaseTable.CreateRecord();
            if (FNum != null)
            {
                // A parent Num or vid of 0 throws, so records cannot be created before the parent
                // has its key. For example, FVid 300 with increment 2 gives IdVidObj 302.
                if (FNum.Value == 0)
                    throw new ApplicationException("Поле Num объекта" + _description.Name + " =0 ");
                rec.Num.Value = FNum.Value;
            }
            if (FVid.Value == 0)
                throw new ApplicationException("Поле IdVidObj объекта" + _description.Name + " =0 ");
            rec.IdVidObj.Value = FVid.Value + FVidIncrement;
            if (FIdZap != null)
                rec.IdZap.Value = FIdZap.Value;
            return rec;
        }

        protected override bool TestFilter(Record r)
        {
            var tr = (RecordRegObj) r;
            if (FNum != null && tr.Num.Value != FNum.Value)
                return false;
            if (tr.IdVidObj.Value != FVid.Value + FVidIncrement)
                return false;
            // IdZap is compared only when the parent's vid is 301 or 303; for other vids, records
            // with any IdZap match.
            if (FIdZap != null)
                if (FVid.Value == 303 || FVid.Value == 301)
                    if (tr.IdZap.Value != FIdZap.Value)
                        return false;
            return true;
        }
    }
}
