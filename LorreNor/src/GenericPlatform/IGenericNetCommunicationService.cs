namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис уровня приложения, используемый для установки соединений с сервисами, опубликованными с помощью <see cref="IGenericNetHost"/>.
    /// </summary>
    /// <remarks>
    /// Данный сервис является аналогом WCF клиента, таким образом он может устанавливать и выполнять вызовы
    /// сервисов, опубликованных с помощью <see cref="IGenericNetHost"/>.
    /// </remarks>
    public interface IGenericNetCommunicationService
    {
        /// <summary>
        /// Конструирует прокси клиент для вызова операций опубликованного ранее сервиса по контракту.
        /// </summary>
        /// <typeparam name="TServiceContract">Тип контракта сервиса</typeparam>
        /// <param name="name">Имя сервиса (значение по умолчанию - null).</param>
        /// <param name="version">Версия сервиса (значение по умолчанию - null).</param>
        /// <param name="domain">Имя домена</param>
        /// <returns> Прокси для вызова операций опубликованного ранее сервиса.</returns>
        TServiceContract Get<TServiceContract>(string name = null, string version = null, string domain = null);
    }
}
