using System;
using System.ComponentModel;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы синхронной обработки ЦУН.
    /// </summary>
    [Serializable]
    public enum enumSyncWithCUN
    {
        /// <summary> Нет синхронного взаимодействия </summary>
        [Description("Нет синхронного взаимодействия")]
        Отсутствует = 0,

        /// <summary> Только создание </summary>
        [Description("Только создание")]
        ТолькоСоздание = 1,

        /// <summary> Все виды регистрации </summary>
        [Description("Все виды регистрации")]
        ВсеВидыРегистрации = 2
    }
}
