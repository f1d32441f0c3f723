using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Базовый класс для типов Транзакций(Пакетов)
    /// </summary>
    [Serializable]
    public abstract class TransactionTypeBase
    {
        /// <summary>
        /// Код типа транзакции
        /// </summary>
        public string Code { get; protected set; }
        /// <summary>
        /// Описание типа транзакции
        /// </summary>
        public string Type { get; protected set; }
        /// <summary>
        /// Отправитель
        /// </summary>
        public string Sender { get; protected set; }
        /// <summary>
        /// Получатель
        /// </summary>
        public string Receiver { get; protected set; }
        /// <summary>
        /// Описание транзакции
        /// </summary>
        public string Desc { get; protected set; }
    }
}
