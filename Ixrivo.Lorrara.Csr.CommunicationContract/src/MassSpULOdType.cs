/*
 * Serializable batch form of SpULOdType: the same field names hold lists instead of single values,
 * so one index across the lists can read as one row. Nothing here ties the list lengths together,
 * and a default struct has every list null.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Структура с данными из файла для формирования списка по прекращению записей по ЮЛ
    /// </summary>
    [Serializable]
    public struct MassSpULOdType
    {
        public DateTime DtList;
        public List<string> NumberZap;

        public List<string> NameP;
        public List<string> Address;

        public List<string> OGRN;
        public List<string> INN;

        public List<string> ReasonInclude;
        public List<string> DtIncludeStr;
        public List<DateTime?> DtIncludeDate;
        public List<string> PeriodInclude;

        public List<string> ReasonExclude;
        public List<string> DtExcludeStr;
        public List<DateTime?> DtExcludeDate;

        public List<string> ErrorText;
    }
}
