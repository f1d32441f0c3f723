using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Таблица записей объекта (общая для Table&lt;T&gt; и RecTable).</summary>
    public interface ITable
    {
        LoadingState LoadingState { get; set; }
        CSRObject RootCSRObject { get; set; }
        string ObjName();
        DescTable GetDescription();
        int RecordCount();
        Record GetRecord(int i);
        Record Append();
        Record CreateRecord();
        Record Insert(int index);
        void Insert(int index, Record item);
        void RemoveAt(int index);
        void Clear(int lev = 0);
        void ClearLinked(int lev = 0);
        void ClearEmpty();
        ITable GetBaseTable();
        bool FilteredOrLinked();
        void DropNotActualRecords(DateTime date);
        void ChangeDtstart(long idZap, DateTime DtStart);
        string GetOldDBQueryString();
        string GetDBQueryString();
        void Serialize(XmlWriter w);
        void Serialize(XmlWriter w, bool forRO_RO);
        void InbringRecord(Record record);
        void InbringTableKorr(long idZap, long idKorr, ITable table);
        ITable GetInbringTable(Record rec);
        void GrnOff(long idZap, long idReg);
    }

    /// <summary>Связанная таблица, ключ которой — вид объекта-родителя (LinkedTable).</summary>
    public interface ILinkedVid
    {
        void ChangeVid(IntField vid, int nyVid);
    }

    /// <summary>Загрузчик данных справочника из внешнего источника.</summary>
    public interface ICSRDictLoader
    {
        void LoadAll(bool reload);
        /// <summary>Догружает записи, у которых поле fieldName похоже на likeValue (SQL LIKE); true — часть загружена.</summary>
        bool LoadPart(string fieldName, string likeValue);
    }

    /// <summary>Справочник: поиск записей по ключу (на дату) и по коду, загрузка из XML.</summary>
    public interface ICSRDict
    {
        string ObjName();
        int RecordCount();
        Record Append();
        Record GetRecord(int i);
        bool IsLoadedAll { get; set; }
        ICSRDictLoader Loader { get; set; }
        CSRDictRecordSpr GetRecordByKey(object key);
        CSRDictRecordSpr GetRecordByKey(object key, DateTime? date);
        CSRDictRecordSpr GetRecordByKey(object key, DateTime? date, bool findNearest);
        CSRDictRecordSpr GetRecordByKode(string kode);
        void Serialize(XmlWriter w);
        bool DeSerialize(XmlReader r);
    }

    /// <summary>Запись справочника: ключевое, отображаемое и кодовое поля.</summary>
    [Serializable]
    public class CSRDictRecordSpr : Record
    {
        public CSRField KeyField;
        public CSRField ValueField;
        public CSRField KodeField;

        public CSRDictRecordSpr(DescTable description) : base(description)
        {
        }
    }

    /// <summary>Запись справочника с периодом действия DtStart..DtEnd.</summary>
    [Serializable]
    public class CSRDictRecordDateSpr : CSRDictRecordSpr
    {
        public static readonly DescDateField DescDtStart = new DescDateField("DtStart", "DATAN", "", "Дата начала действия", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DescDtEnd = new DescDateField("DtEnd", "DATAK", "", "Дата окончания действия", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly DateField DtStart = new DateField(DescDtStart);
        public readonly DateField DtEnd = new DateField(DescDtEnd);

        public CSRDictRecordDateSpr(DescTable description) : base(description)
        {
            AddField(DtStart);
            AddField(DtEnd);
        }

        /// <summary>Действует ли запись на дату (пустые границы не ограничивают).</summary>
        public bool IsActual(DateTime date)
        {
            return DistanceTo(date) == TimeSpan.Zero;
        }

        /// <summary>Насколько дата лежит вне периода действия записи (ноль — внутри).</summary>
        public TimeSpan DistanceTo(DateTime date)
        {
            if (!DtStart.IsEmpty() && DtStart.Value > date)
                return DtStart.Value.Value - date;
            if (!DtEnd.IsEmpty() && DtEnd.Value < date.Date)
                return date.Date - DtEnd.Value.Value;
            return TimeSpan.Zero;
        }
    }

    /// <summary>Справочник из записей T.</summary>
    [Serializable]
    public class CSRDictBase<T> : Table<T>, ICSRDict where T : CSRDictRecordSpr
    {
        public bool IsLoadedAll { get; set; }

        [NonSerialized] private ICSRDictLoader _loader;
        public ICSRDictLoader Loader { get { return _loader; } set { _loader = value; } }

        public CSRDictBase(DescTable description) : base(description)
        {
        }

        protected static bool KeyEquals(CSRField field, object key)
        {
            if (field == null || key == null)
                return false;
            // a numeric key matches its code written with leading zeros (СПДУЛ "03", ОКСМ "040")
            long n;
            return field.AsString == key.ToString() || (field is IntField || field is LongField) && long.TryParse(key.ToString(), out n) && field.AsString == n.ToString();
        }

        public virtual CSRDictRecordSpr GetRecordByKey(object key)
        {
            LockWhileLoading();
            return this.FirstOrDefault(r => KeyEquals(r.KeyField, key));
        }

        public virtual CSRDictRecordSpr GetRecordByKey(object key, DateTime? date)
        {
            return GetRecordByKey(key, date, false);
        }

        /// <summary>
        /// Запись с ключом, действующая на дату (записи без периода действуют всегда); при findNearest, если такой нет, —
        /// запись с периодом, ближайшим к дате.
        /// </summary>
        public virtual CSRDictRecordSpr GetRecordByKey(object key, DateTime? date, bool findNearest)
        {
            if (date == null)
                return GetRecordByKey(key);
            LockWhileLoading();
            var recs = this.Where(r => KeyEquals(r.KeyField, key)).ToList();
            var res = recs.FirstOrDefault(r => !(r is CSRDictRecordDateSpr d) || d.IsActual(date.Value));
            if (res != null || !findNearest)
                return res;
            return recs.OfType<CSRDictRecordDateSpr>().OrderBy(r => r.DistanceTo(date.Value)).FirstOrDefault();
        }

        public virtual CSRDictRecordSpr GetRecordByKode(string kode)
        {
            LockWhileLoading();
            return this.FirstOrDefault(r => KeyEquals(r.KodeField, kode));
        }

        /// <summary>Пишет справочник элементом с именем своего типа (так его читает CSRDict.CreateDictionaryFromXml).</summary>
        public override void Serialize(XmlWriter w, bool forRO_RO)
        {
            w.WriteStartElement(GetType().Name);
            w.WriteAttributeString("Name", ObjName());
            foreach (T rec in this)
                rec.Serialize(w, forRO_RO);
            w.WriteEndElement();
            w.Flush();
        }

        public virtual bool DeSerialize(XmlReader r)
        {
            while (r.NodeType != XmlNodeType.Element)
                if (!r.Read())
                    return false;
            if (r.Name != GetType().Name)
                throw new ApplicationException("Начальный элемент " + r.Name + " не соотв требуемому " + GetType().Name);
            if (r.IsEmptyElement)
                return true;
            LoadingState = LoadingState.Loading;
            try
            {
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.Element && !AppendTyped().DeSerialize(r))
                        return false;
                    if (r.NodeType == XmlNodeType.EndElement && r.Name == GetType().Name)
                        return true;
                }
            }
            finally
            {
                LoadingState = LoadingState.Loaded;
            }
            throw new ApplicationException("Не найден конечный элемент справочника " + GetType().Name);
        }
    }

    /// <summary>Справочник с периодами действия записей (поиск на дату — в CSRDictBase).</summary>
    [Serializable]
    public class CSRDictDateBase<T> : CSRDictBase<T> where T : CSRDictRecordDateSpr
    {
        public CSRDictDateBase(DescTable description) : base(description)
        {
        }
    }

    /// <summary>Историческая запись реестра: период действия DtStart..DtEnd.</summary>
    [Serializable]
    public class RecordRegHist : RecordReg
    {
        public readonly DateField DtStart = new DateField(DescTableReg.DtStart);
        public readonly DateField DtEnd = new DateField(DescTableReg.DtEnd);

        public RecordRegHist(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(DtStart);
            AddField(DtEnd);
        }

        /// <summary>Окончание действия; пустое — открытый период (DateTimeExtension.DtEnd).</summary>
        public DateTime GetDtEnd()
        {
            return DtEnd.IsEmpty() ? DateTimeExtension.DtEnd : DtEnd.Value.Value;
        }
    }

    /// <summary>Историческая запись об объекте (номер и вид объекта); Used — отметка использования связанными таблицами.</summary>
    [Serializable]
    public class RecordRegObj : RecordRegHist
    {
        public readonly IntField Num = new IntField(DescBase.Num);
        public readonly IntFieldSpr IdVidObj;
        public bool Used;

        public RecordRegObj(DescTable table, CSRObject rootCSRObject) : this(table, rootCSRObject, DescBase.IdVidObj) { }

        /// <summary>idVidObj — описание вида объекта таблицы: его значение по умолчанию получает новая запись (Validator.AppendTable).</summary>
        public RecordRegObj(DescTable table, CSRObject rootCSRObject, DescLongFieldSpr idVidObj) : base(table, rootCSRObject)
        {
            IdVidObj = new IntFieldSpr(idVidObj);
            AddField(Num);
            AddField(IdVidObj);
        }

        /// <summary>Присваивает объекту новый номер (наследники переносят его и в связанные записи).</summary>
        public virtual void ChangeNum(int nyNum, int lev = 0)
        {
            Num.Value = nyNum;
        }

        /// <summary>Меняет вид объекта; записи связанных таблиц, ключом которых служат Num и IdVidObj объекта, переходят на новый вид.</summary>
        public virtual void ChangeIdVidObj(int nyIdVidObj)
        {
            foreach (var t in Tables.Values.OfType<ILinkedVid>())
                t.ChangeVid(IdVidObj, nyIdVidObj);
            IdVidObj.Value = nyIdVidObj;
        }
    }
}
