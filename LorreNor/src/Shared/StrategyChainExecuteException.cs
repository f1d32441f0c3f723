using System;
using System.Text;
using System.Runtime.Serialization;
using LorreNor.Properties;
using System.Globalization;

namespace LorreNor.Shared {
	/// <summary>
	/// Представляет ошибку выполнения цепочки стратегий.
	/// </summary>
	[Serializable]
	public class StrategyChainExecuteException : Exception {

		/// <summary>
		/// These key names are the serialized field names; renaming one breaks deserialization of
		/// data written under the old name.
		/// </summary>
		private const string strategyInstanceTypeKey = "strategyInstanceType";
		private const string strategyIndexKey = "strategyIndex";

		private readonly string strategyType;
		private readonly int strategyIndex;

		/// <summary>
		/// Создает экземпляр класса <see cref="StrategyChainExecuteException"/>.
		/// </summary>
		/// <param name="strategyType"><see cref="Type"/> текущей стратегии цепочки.</param>
		/// <param name="strategyIndex">Индекс текущей стратегии в цепочке.</param>
		/// <param name="innerException">Внутренняя ошибка.</param>
		public StrategyChainExecuteException(string strategyType, int strategyIndex, Exception innerException)
            : base(CreateMessage(strategyType, strategyIndex, innerException), innerException) {
			// Only this constructor fills the strategy fields; the other public constructors leave
			// StrategyType null and StrategyIndex zero.
			this.strategyType = strategyType;
			this.strategyIndex = strategyIndex;
		}

        /// <summary>
        /// Создает экземпляр класса <see cref="StrategyChainExecuteException"/>.
        /// </summary>
        public StrategyChainExecuteException() { }

        /// <summary>
        /// Создает экземпляр класса <see cref="StrategyChainExecuteException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        public StrategyChainExecuteException(string message)
            : base(message) { }

        /// <summary>
        /// Создает экземпляр класса <see cref="StrategyChainExecuteException"/>.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="innerException">Внутренняя ошибка.</param>
        public StrategyChainExecuteException(string message, Exception innerException)
            : base(message, innerException) { }

		/// <summary>
		/// <see cref="Type"/> текущей стратегии цепочки.
		/// </summary>
		public string StrategyType {
			get { return strategyType; }
		}

		/// <summary>
		/// Индекс текущей стратегии в цепочке.
		/// </summary>
		public int StrategyIndex {
			get { return strategyIndex; }
		}
        
        /// <summary>
        /// Создает экземпляр класса <see cref="StrategyChainExecuteException"/>.
        /// </summary>
        /// <param name="info">Контейнер для данных о сериализованном объекте.</param>
        /// <param name="context">Параметры контекста сериализованного потока.</param>
		protected StrategyChainExecuteException(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			// Reads the values stored by GetObjectData; both keys must match, or the runtime
			// throws SerializationException when a key is missing.
			strategyType = info.GetString(strategyInstanceTypeKey);
			strategyIndex = info.GetInt32(strategyIndexKey);
		}

		/// <summary>
		/// При переопределении в производном классе сохраняет необходимую информацию о сериализованном объекте.
		/// </summary>
		/// <param name="info">Объект, содержащий сериализованные данные об исключении.</param>
		/// <param name="context">Источник и назначение сериализованного потока, а также контекст потока.</param>
		/// <exception cref="T:System.ArgumentNullException">
		///   <paramref name="info"/> равно null.
		/// </exception>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			// The guard comes before the base call so the exception names this method's parameter.
			if (info == null) throw new ArgumentNullException("info");
			// Base data goes first so the message and inner exception are kept alongside the
			// strategy fields.
			base.GetObjectData(info, context);
			// The explicit string type lets a null strategyType round-trip as null instead of
			// failing.
			info.AddValue(strategyInstanceTypeKey, strategyType, typeof(string));
			info.AddValue(strategyIndexKey, strategyIndex, typeof(int));
		}
        
        // Создает сообщение для исключения StrategyChainExecuteException.
		private static string CreateMessage(string strategyType, int strategyIndex, Exception innerException) {
			// The resource string takes three format arguments in order: type, index, inner
			// message. A null inner exception yields an empty third argument.
			return string.Format(
                CultureInfo.CurrentCulture, Resources.Message_StrategyChainExecuteException,
				strategyType, strategyIndex, innerException != null ? innerException.Message : null);
		}

	}
}
