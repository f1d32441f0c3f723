/*
 * Table descriptions add a database-name prefix to the base Description. Dictionary descriptions
 * add the names of the key, display and code fields and a HasLayers flag, and always use the Dict
 * prefix with no flags. Every value is set only in a constructor behind a private setter, so a
 * description does not change once built.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Описание таблицы (записи): имена, флаги и префикс имени таблицы в БД.</summary>
    [Serializable]
    public class DescTable : Description
    {
        /// <summary>
        /// Set once at construction; it is None when the caller gives no prefix.
        /// </summary>
        public TablePrefix Prefix { get; private set; }

        public DescTable(string name, string oldname, string roroname, string annotation, DescrFlags flags = DescrFlags.None, TablePrefix prefix = TablePrefix.None)
            : base(name, oldname, roroname, annotation, flags)
        {
            Prefix = prefix;
        }

        /// <summary>
        /// Lets callers give a prefix without naming flags; it chains with DescrFlags.None.
        /// </summary>
        public DescTable(string name, string oldname, string roroname, string annotation, TablePrefix prefix)
            : this(name, oldname, roroname, annotation, DescrFlags.None, prefix)
        {
        }
    }

    /// <summary>Описание справочника: имена ключевого, отображаемого и кодового полей; hasLayers — записи с периодами действия.</summary>
    [Serializable]
    public class DescDict : DescTable
    {
        public string KeyFieldName { get; private set; }
        public string ValueFieldName { get; private set; }
        public string KodeFieldName { get; private set; }
        public bool HasLayers { get; private set; }

        /// <summary>
        /// The flags are always None and the prefix always Dict, whatever the caller wants. If
        /// kodeField is omitted, KodeFieldName stays null.
        /// </summary>
        public DescDict(string name, string alias, string userAlias, string comment, string primaryKey, bool hasLayers, string userKey, string kodeField = null)
            : base(name, alias, userAlias, comment, DescrFlags.None, TablePrefix.Dict)
        {
            KeyFieldName = primaryKey;
            HasLayers = hasLayers;
            ValueFieldName = userKey;
            KodeFieldName = kodeField;
        }

        /// <summary>
        /// The sixth argument becomes HasLayers and lookupField becomes ValueFieldName;
        /// KodeFieldName stays null.
        /// </summary>
        public DescDict(string dictName, string name, string caption, string comment, string key, bool readOnly, string lookupField)
            : this(dictName, name, caption, comment, key, readOnly, lookupField, null)
        {
        }
    }
}
