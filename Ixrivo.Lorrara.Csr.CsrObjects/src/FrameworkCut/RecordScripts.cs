using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public partial class Record
    {
        /// <summary>Подзаписи records (base.Records наследника), где под именами записей held стоят те, что держат их поля сейчас: импортёры
        /// кладут в такое поле новую запись, и она занимает место зарегистрированной, так что блоки привязываются к ней, а Save пишет то, что читает экспорт.</summary>
        protected Dictionary<string, Record> RecordsHeld(Dictionary<string, Record> records, params Record[] held)
        {
            foreach (var r in held)
                if (records.TryGetValue(r.ObjName, out Record old) && old != r) { r.IsSeparate = false; r.RootCSRObject = RootCSRObject; records[r.ObjName] = r; }
            return records;
        }

        /// <summary>Выборка полей записи из её таблицы по ключевым полям fields.</summary>
        public virtual string GetDBQueryString(List<CSRField> fields)
        {
            if (fields == null) throw new ArgumentNullException(nameof(fields));
            var cols = Fields.Where(c => (c.Description.Flags & (DescrFlags.NotStore | DescrFlags.OraOnly)) == 0).Select(c => "[" + c.Description.Name + "]");
            return $"Select {string.Join(",", cols)} from [{((DescTable)Description).Prefix.ToDescriptionString()}.{ObjName}] where {GetKeyWhereClause(fields)}";
        }

        /// <summary>
        /// Oracle-вариант GetInsertReferenceScript: ищет строку с теми же значениями, и только если её нет,
        /// берёт новый ключ из последовательности SEQ$ таблицы и вставляет запись; ключ остаётся в @id.
        /// </summary>
        private List<string> GetInsertReferenceScriptOra(bool oldDb)
        {
            var instruction = new StringBuilder();
            string id = "";
            foreach (var field in Fields.Where(c => (c.Description.Flags & DescrFlags.NotStore) == 0 && (!oldDb || c.Description.OldName != "")))
            {
                string col = "\"" + (oldDb ? field.Description.OldName : field.Description.DbName).ToUpper() + "\"";
                if ((field.Description.Flags & DescrFlags.PrimaryReference) > 0)
                {
                    id = col;
                    if (field.IsEmpty()) continue;
                }
                if (instruction.Length != 0) instruction.Append(" and ");
                string dat = string.IsNullOrEmpty(field.AsDBOraString) ? "null" : field.AsDBOraString;
                instruction.Append(col + (dat == "null" ? " is null" : "=" + dat));
            }
            var result = new List<string>
            {
                "select max(" + id + ") into @id from " + (oldDb ? "" : "CSR.") + "\"" + GetTableNameOra(oldDb) + "\" where " + instruction + ";",
                "if @id is null then select CSR.SEQ$" + GetTableNameOra() + ".NEXTVAL into @id from dual;"
            };
            result.AddRange(GetInsertScriptOra(oldDb).Select(s => s + ";"));
            result.Add("end if;");
            return result;
        }
    }
}
