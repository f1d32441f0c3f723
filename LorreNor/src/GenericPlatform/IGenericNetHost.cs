namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис уровня приложения, используемый для ролевого добавления прикладных сервисов в локальную программную среду.
    /// </summary>
    /// <remarks>
    /// Прикладные сервисы, публикуемые с помощью данного сервиса, могут быть вызваны удаленно с
    /// помощью либо сервиса <see cref="IGenericNetCommunicationService"/>, либо WCF клиента.(т.н. внешние сервисы)
    /// Прикладные сервисы, публикуемые с помощью данного сервиса, могут вызывать сервисы любого домена процесса.
    /// </remarks>
    public interface IGenericNetHost
    {
        /// <summary>
        /// Публикует прикладной сервис в среде с возможностью поддержки обратных вызовов.
        /// </summary>
        /// <typeparam name="TServiceContract">Тип контракта сервиса.</typeparam>
        /// <typeparam name="TService">Тип реализации контракта сервиса.</typeparam>
        /// <param name="name">Имя публикуемого сервиса.</param>
        /// <param name="version">Версия публикуемого сервиса.</param>
        /// <param name="supportsReverseCalls">Признак поддержки обратных вызовов сервиса к клиенту.</param>
        /// <returns>Ссылка на хост текущего сервиса с возможностью построения последовательных вызовов для цепочки публикаций.</returns>
        IGenericNetHost Publish<TServiceContract, TService>(string name = null, string version = null, bool supportsReverseCalls = false) where TService : TServiceContract;

        /// <summary>
        /// Отменяет публикацию прикладного сервиса.
        /// </summary>
        /// <remarks>
        /// После выполнения метода приложение более не может использоваться для вызова операций
        /// указанного в параметрах сервиса. Однако уже установленные ранее соединения на стороне клиента
        /// не могут быть отменены с помощью данного метода.
        /// </remarks>
        /// <typeparam name="TServiceContract">Тип контракта сервиса.</typeparam>
        /// <param name="name">Имя публикуемого сервиса.</param>
        /// <param name="version">Версия публикуемого сервиса.</param>
        /// <returns>Ссылка на хост текущего сервиса с возможностью построения последовательных вызовов для цепочки публикаций.</returns>
        IGenericNetHost Unpublish<TServiceContract>(string name = null, string version = null);

        /// <summary>
        /// Осуществляет подписку на сервис.
        /// </summary>
        /// <typeparam name="TServiceContract">Тип контракта сервиса.</typeparam>
        /// <param name="name">Имя сервиса.</param>
        /// <param name="version">Версия сервиса.</param>
        /// <param name="domain"> Домен в котором подписка будет действовать</param>
        /// <returns>Ссылка на хост текущего сервиса с возможностью построения последовательных вызовов для цепочки подписок.</returns>
        IGenericNetHost Subscribe<TServiceContract>(string name = null, string version = null, string domain = null);

        /// <summary>
        /// Осуществляет отписку от сервиса.
        /// </summary>
        /// <typeparam name="TServiceContract">Тип контракта сервиса.</typeparam>
        /// <param name="name">Имя сервиса.</param>
        /// <param name="version">Версия сервиса.</param>
        /// <param name="domain"> Домен в котором подписка действовала</param>
        /// <returns>Ссылка на хост текущего сервиса с возможностью построения последовательных вызовов для цепочки отписок.</returns>
        IGenericNetHost Unsubscribe<TServiceContract>(string name = null, string version = null, string domain = null);
    }
}
