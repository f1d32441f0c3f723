namespace CorLib.GenericWebServices
{
    /// <summary>
    /// Экземпляр двойки токенов обобщенных веб-сервисов.
    /// Состав двойки токенов зависит от конкретной реализации исполнителя обобщенного веб-сервиса.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Тип составляющих токенов может различаться как от исполнителя к исполнителю, так и для разлчных методов
    /// одного и того же исполнителя.
    /// </para>
    /// </remarks>
    public class TokenPair
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="TokenPair"/> с указанными токенами.
        /// </summary>
        /// <param name="serviceToken">Составляющий токен, идентифицирующий сервис высшего уровня выполнения.</param>
        /// <param name="compositeToken">Составляющий токен, идентифицирующий вызов конкретной операции.</param>
        internal TokenPair(string serviceToken, string compositeToken)
        {
            // Null values are stored as given; the constructor does no checks.
            this.CompositeToken = compositeToken;
            this.ServiceToken = serviceToken;
        }

        /// <summary>
        /// Составляющий токен, идентифицирующий вызов конкретной операции.
        /// </summary>
        public string CompositeToken { get; }

        /// <summary>
        /// Составляющий токен, идентифицирующий сервис высшего уровня выполнения.
        /// </summary>
        public string ServiceToken { get; }
    }
}
