using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Содержит список допустимых типов транзакций, которые могут указываться в рамках взаимодействия с СГРИП
    /// </summary>
    [Serializable]
    public sealed class TransactionTypeIp : TransactionTypeBase
    {
        /// <summary>
        /// Must stay declared above the static instances, because initializers run in textual order
        /// and each constructor registers itself into this dictionary.
        /// </summary>
        private static readonly Dictionary<string, TransactionTypeIp> _instance = new Dictionary<string, TransactionTypeIp>();

        /// <summary>
        /// Пакет документов на РИП
        /// </summary>
        public static readonly TransactionTypeIp ДокумРегистрацияИП = new TransactionTypeIp("01", "ДокумРегистрацияИП", "заявитель", "налоговыйОрган", "Используется при представлении в регистрирующий орган документов для государственной регистрации индивидуальных предпринимателей");
        /// <summary>
        /// Расписка в приеме документов в регистрирующем органе
        /// </summary>
        public static readonly TransactionTypeIp РаспискаПриемДокум = new TransactionTypeIp("02", "РаспискаПриемДокум", "налоговыйОрган", "заявитель", "Используется при представлении заявителю расписки в приеме документов в регистрирующем органе");
        /// <summary>
        /// Решение об отказе в регистрации
        /// </summary>
        public static readonly TransactionTypeIp РешениеОбОтказе = new TransactionTypeIp("03", "РешениеОбОтказе", "налоговыйОрган", "заявитель", "Используется при представлении заявителю решения об отказе в регистрации");
        /// <summary>
        /// Документы, формируемые при внесении сведений о регистрации в ЕГРИП
        /// </summary>
        public static readonly TransactionTypeIp СведенияОРегистрации = new TransactionTypeIp("04", "СведенияОРегистрации", "налоговыйОрган", "заявитель", "Используется при представлении заявителю документов, формируемых при внесении сведений в ЕГРИП");
        /// <summary>
        /// Пакет документов на РИП (повторно)
        /// </summary>
        public static readonly TransactionTypeIp ДокумРегистрацияИППовтор = new TransactionTypeIp("11", "ДокумРегистрацияИП", "заявитель", "налоговыйОрган", "Используется при повторном представлении в налоговый (регистрирующий) орган документов в электронном виде для государственной регистрации индивидуальных предпринимателей и крестьянских (фермерских) хозяйств");
        /// <summary>
        /// Пакет для исключения из ЕГРИП
        /// </summary>
        public static readonly TransactionTypeIp ИсклИПЕГРИП = new TransactionTypeIp("20", "ИсклИПЕГРИП", "органЦБРФ", "налоговыйОрган", "Используется только при представлении Банком России сведений и документов для исключения ИП из ЕГРИП");

        /// <summary>
        /// Закрытый контруктор, используется для формирования статических экземпляров <see cref="T:TransactionTypeBase"/>
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type"></param>
        /// <param name="sender"></param>
        /// <param name="receiver"></param>
        /// <param name="desc"></param>
        private TransactionTypeIp(string code, string type, string sender, string receiver, string desc)
        {
            Code = code;
            Type = type;
            Sender = sender;
            Receiver = receiver;
            Desc = desc;
            // Codes must stay unique; a repeated code replaces the earlier entry in lookups.
            _instance[code] = this;
        }

        /// <summary>
        /// Перегрузка метода <see cref="M:Object.ToString"/>
        /// </summary>
        /// <returns>
        /// Описание типа транзакции
        /// </returns>
        public override string ToString()
        {
            // Codes 01 and 11 share this Type, so ToString is not a reliable round-trip key; use
            // Code.
            return Type;
        }

        /// <summary>
        /// Явное приведение строки к типу <see cref="T:TransactionTypeBase"/>
        /// </summary>
        /// <param name="str">Код или описание типа транзакции</param>
        /// <returns>
        /// Возвращает экземпляр типа <see cref="T:TransactionTypeBase"/>
        /// </returns>
        public static explicit operator TransactionTypeIp(string str)
        {
            TransactionTypeIp transactionType;

            // Exact, case-sensitive code match, so "1" does not find "01". A null argument throws
            // ArgumentNullException.
            if (_instance.TryGetValue(str, out transactionType))
                return transactionType;

            // Falls back to a case-insensitive match on Type only. Sender, Receiver and Desc are
            // never searched, and no match throws InvalidCastException.
            var res = _instance.Where(d => string.Compare(d.Value.Type, str, StringComparison.OrdinalIgnoreCase) == 0);

            if (res.Any())
                return res.First().Value;
            else
                throw new InvalidCastException($"Значение {str} не удалось преобразовать к типу {typeof(TransactionTypeIp)}");

        }
    }
}
