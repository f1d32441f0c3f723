/*
 * Enums with explicit integer values; stored or compared values are those numbers, not the
 * declaration order.
 */
namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Тип записи
    /// </summary>
    public enum ТипОбьекта
    {
        ЮЛ = 1,

        ИП = 2
    }

    public enum ТипНзр
    {
        /// <summary>
        /// НЗР is declared first but has the larger value, so sorting by value puts НЗА before it.
        /// </summary>
        НЗР = 2,
        
        НЗА = 1
    }

    public enum ВидЗаписи
    {
        Создание = 0,
        Изменение = 1
    }

    public enum ВидРеестра
    {
        Майнер = 7,
        Оператор = 8
    }

    [Serializable]
    public enum ИсклНедЮЛТипРеш
    {
        РешПрекрЕФРСБ = 20,
        РешПрекрИсклР19000 = 21,
        РешПрекрИсклЗаявление = 22,
        РешПрекрИсклНесоблУсловий = 23
    }
}
