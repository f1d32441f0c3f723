namespace LorreNor
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Dynamic;
    using System.Linq;
    using LorreNor.Shared;

    /// <summary>
    /// Класс, содержащий данные и свойства контекста команды.
    /// </summary>
    [Serializable]
    public class CommandContext
    {
        /// <summary>
        /// Префикс импользуемый для идентификации системных свойств.
        /// </summary>
        private const string SysPrefix = "s_";

        /// <summary>
        /// Префикс импользуемый для иденитификации пользовательских свойств.
        /// </summary>
        private const string PrpPrefix = "p_";

        /// <summary>
        /// Класс, содержащий данные контекста команды.
        /// </summary>
        private readonly DataContext command;

        /// <summary>
        /// Создает новый экземпляр контекста команды.
        /// </summary>
        public CommandContext()
        {
            this.command = new DataContext();
            return;
        }

        /// <summary>
        /// Создает новый экземпляр контекста команды с использованием 
        /// указанных данных.
        /// </summary>
        /// <param name="data">Данные контекста команды.</param>
        public CommandContext(IEnumerable<IDataContextItem> data)
            : this()
        {
            // The this() call has already created the empty DataContext, so AddRange always has a
            // target once null data has been rejected.
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            this.command.AddRange(data);
            return;
        }

        /// <summary>
        /// Получает имя команды из которого был создан текущий контекст.
        /// </summary>
        public string ActionName
        {
            get { return command.Name; }
        }

        /// <summary>
        /// Получает код команды из которой был создан текущий контекст.
        /// </summary>
        public int Action
        {
            // System values live under "s_" keys. User properties are always stored under "p_", so
            // the two can never collide.
            get { return this.command.Acquire<int>("s_Action").ContextItemValue; }
            internal set { this.command.Acquire<int>("s_Action").ContextItemValue = value; }
        }

        /// <summary>
        /// Получает ключи части-отправителя
        /// </summary>
        public ulong SenderSessionKey
        {
            get { return this.command.Acquire<ulong>("s_Sender").ContextItemValue; }
            internal set { this.command.Acquire<ulong>("s_Sender").ContextItemValue = value; }
        }

        /// <summary>
        /// Получает ключи части-получателя
        /// </summary>
        public ulong ReceiverSessionKey
        {
            get { return this.command.Acquire<ulong>("s_Receiver").ContextItemValue; }
            internal set { this.command.Acquire<ulong>("s_Receiver").ContextItemValue = value; }
        }

        /// <summary>
        /// Пытается получить значение указанного свойства из контекста.
        /// </summary>
        /// <typeparam name="T">Тип значения свойства</typeparam>
        /// <param name="name">Имя свойства.</param>
        /// <param name="value">Возвращаемое значение свойства.</param>
        /// <returns>Значение <c>истина</c> либо <c>ложь</c>.</returns>
        public bool TryGetProperty<T>(string name, out T value)
        {
            // Null and empty names both throw, so every user key has at least one character after
            // the "p_" prefix.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty.", "name");
            }

            // For example, TryGetProperty("Action") reads "p_Action" and never the system value
            // "s_Action".
            return this.command.TryGetContextItemValue<T>(PrpPrefix + name, out value);
        }

        /// <summary>
        /// Добавляет или заменяет указанное настраиваемое свойство в текущей сессии
        /// </summary>
        /// <typeparam name="T">Тип значение свойства</typeparam>
        /// <param name="name">Имя свойства.</param>
        /// <param name="value">Устанавливаемое значение свойства.</param>
        public void SetProperty<T>(string name, T value)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is null or empty.", "name");
            }

            // The name "Timeout" is stored as "p_Timeout". Setting it again replaces that item and
            // leaves the system keys alone.
            this.command.SetContextItemValue(PrpPrefix + name, value);
            return;
        }

        /// <summary>
        /// Получает все настраиваемые и системные свойства, описанные в текущем 
        /// контексте команды.
        /// </summary>
        /// <returns>
        /// Перечисление, содержащее все описанные свойства в контексте команды.
        /// </returns>
        public ICollection<IDataContextItem> GetData()
        {
            // ToList copies the item references at call time. Later SetProperty calls therefore do
            // not appear in the returned collection, and callers cannot add to it. The items
            // themselves are shared.
            return new ReadOnlyCollection<IDataContextItem>(this.command.ToList());
        }
    }
}
