using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Wraps another record and forwards field, record, self-test, deserialize and old-database
    /// calls to it, creating it on first use through CreateRefRecord.
    /// </summary>
    public class RecordRef : Record
    {

        /// <summary>Запись на которую ссылаемся</summary>
        private Record _refrecord;

        /// <summary>Запись на которую ссылаемся</summary>
        protected virtual Record refrecord {
            get { return _refrecord; }
            set { _refrecord = value; }
        }

        public override Record GetDirectRecord()
        {
            // Unlike TestRefrecord, this path does not set IsSeparate on the newly created record.
            if (refrecord == null) CreateRefRecord();
            return refrecord;
        }

        /// <summary>Конструктор</summary>
        public RecordRef(DescTable table) :base(table)
        {
            Description = table;
            IsSeparate = true;
        }

        /// <summary>Очистка</summary>
        public override void Clear(int lev = 0)
        {
            // Dropping the wrapped record empties this wrapper, and the lev argument is ignored;
            // the next forwarding call creates a fresh record.
            refrecord = null;
        }

        /// <summary>Получить поле по имени</summary>
        /// <param name="fieldname">Имя поля</param>
        /// <param name="mastpresent">Признак того, что поле должно присутствовать</param>
        /// <returns>Поле</returns>
        public override CSRField FieldByName(string fieldname, bool mastpresent)
        {
            TestRefrecord();
            return refrecord.FieldByName(fieldname, mastpresent);
        }

        /// <summary>Получить запись по имени</summary>
        /// <param name="recordname">Имя записи</param>
        /// <returns>Запись</returns>
        public override Record RecordByName(string recordname)
        {
            TestRefrecord();
            return refrecord.RecordByName(recordname);
        }

        /// <summary>Поля записи</summary>

        public override List<CSRField> Fields
        {
            get
            {
                TestRefrecord();
                return refrecord.Fields;
            }
        }

        /// <summary>Записи записи</summary>
        public override Dictionary<string, Record> Records
        {
            get
            {
                TestRefrecord();
                return refrecord.Records;
            }
        }

        /// <summary>Самотестирование</summary>
        /// <returns>Результат самотестирования</returns>
        public override string SelfTest()
        {
            TestRefrecord();
            return refrecord.SelfTest();
        }

        /// <summary>Сериализация</summary>
        /// <param name="w">Поток для записи</param>
        public override void Serialize(XmlWriter w, bool forRO_RO = true)
        {
            // Serialization never creates the wrapped record, so a wrapper that was never touched
            // writes nothing.
            if (refrecord != null) refrecord.Serialize(w, forRO_RO);
        }

        /// <summary>Десериализация</summary>
        /// <param name="r">Поток</param>
        /// <returns>Признак выполненной операции</returns>
        public override bool DeSerialize(XmlReader r)
        {
            TestRefrecord();
            return refrecord.DeSerialize(r);
        }

        /// <summary>Проверка на пустоту</summary>
        /// <returns>Признак пустоты записи</returns>
        public override bool IsEmpty()
        {
            // A wrapper whose record was never created counts as empty without creating it.
            return (refrecord == null || refrecord.IsEmpty());
        }

        /// <summary>Проверка на пустоту</summary>
        /// <returns>Признак пустоты записи</returns>
        public override bool IsEmptyOrDefault()
        {
            return (refrecord == null || refrecord.IsEmptyOrDefault());
        }

        /// <summary>Метод получения записи из старой базы</summary>
        /// <param name="reader">Устройство чтения</param>
        /// <param name="prefix">Префикс(таблицы результирующего перечня полей)</param>
        /// <param name="error">Ошибка выполнения операции</param>
        /// <returns>Признак выполненной операции</returns>
        public override bool GetRecordFromOldDB(IDataReader reader, string prefix, out string error)
        {
            TestRefrecord();
            return refrecord.GetRecordFromOldDB(reader, prefix, out error);
        }

        /// <summary>Строка запроса к старой базе</summary>
        /// <param name="prefix">Префикс результирующего запроса</param>
        /// <returns>Строка запроса</returns>
        public override string GetOldDBQueryString(string prefix)
        {
            TestRefrecord();
            return refrecord.GetOldDBQueryString(prefix);
        }

        /// <summary>
        /// Creates the wrapped record if it is absent and marks it separate; every forwarding
        /// member calls this before touching refrecord.
        /// </summary>
        protected void TestRefrecord()
        {
            if (refrecord == null)
            {
                CreateRefRecord();
                refrecord.IsSeparate = true;
            }
        }

        /// <summary>Создание записи refrecord</summary>
        public virtual void CreateRefRecord()
        {
            // Derived classes must override this to assign refrecord; otherwise the first
            // forwarding call throws.
            throw new ApplicationException("CreateRefRecord не переопределён");
        }

        public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
        {
            // An uncreated wrapped record has nothing to check, so it passes validation.
            if (refrecord == null) return ValidateRes.Ok;
            return refrecord.Validate(errors, path, oldNames);
        }
    }
}
