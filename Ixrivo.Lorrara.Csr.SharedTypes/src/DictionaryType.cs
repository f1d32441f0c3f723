using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип загружаемого справочника
    /// </summary>
    [Serializable]
    public enum DictionaryType
    {
        /// <summary>
        /// Документы
        /// </summary>
        Документы,

        /// <summary>
        /// Населенные пункты
        /// </summary>
        НаселенныеПункты,

        /// <summary>
        /// Города
        /// </summary>
        Города,

        /// <summary>
        /// Дома
        /// </summary>
        Дома,

        /// <summary>
        /// Районы
        /// </summary>
        Районы,

        /// <summary>
        /// Пути прохождения
        /// </summary>
        ПутиПрохождения,

        /// <summary>
        /// БИК Участников расчетов
        /// </summary>
        БИКУчастниковРасчетов,

        /// <summary>
        /// Льготы по уплате госпошлины
        /// </summary>
        ЛьготыПоУплатеГоспошлины,

        /// <summary>
        /// Справочник заявлений о госуслуге ПФН_СОМС
        /// </summary>
        ПфнСомс,

        /// <summary>
        /// Справочник заявлений о госуслуге ПФН_СОГВС
        /// </summary>
        ПфнСогвс,

        /// <summary>
        /// Справочник заявлений о госуслуге ПФН_ОЛИМП
        /// </summary>
        ПфнОлимп,

        /// <summary>
        /// Справочник заявлений о госуслуге ПФН_ОКСМ
        /// </summary>
        ПфнОксм,
    }
}
