using System;

using CorLib.GenericWebServices;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Предоставляет возможность вызова операции 'вебсервиса' по указанному контракту.
    /// </summary>
    /// <remarks>Разрешения для выполнения операций будут выполняться на основании вызывающей стороны\пользователя.
    /// Данный сервис предоставляется на время выполнения запроса потребителя. Любой другой контекст кроме того,
    /// в котором идет выполняется текущая операция, приведет к возникновению ошибок.</remarks>
    public interface IGenericWebCommunicationService
    {
        /// <summary>
        /// Создает вебсервис тип которого указан в первом параметре своим Url найден по политике.
        /// </summary>
        /// <typeparam name="TService">Тип, создаваемого вебсервиса</typeparam>
        /// <returns>Потокобезопасный объект, представляющий собой прокси-объект для указанного типа.</returns>
        /// <exception cref="ArgumentException">Возникает, если переданный тип <paramref name="TService"/> не
        /// является контрактом.</exception>
        /// <exception cref="InvalidOperationException">Возникает, если вебсервис отсутствует или недоступен сейчас.</exception>
        TService GetWebService<TService>();

        /// <summary> Создает вебсервис тип которого указан в первом параметре своим Url найден по политике. 
        /// </summary>
        /// <param name="contractType"> Тип, создаваемого вебсервиса</param>
        /// <returns> Потокобезопасный объект, представляющий собой прокси-объект для указанного типа.</returns>
        /// <exception cref="ArgumentException"> Возникает, если переданный тип <paramref name="contractType"/> не
        /// является контрактом.</exception>
        /// <exception cref="InvalidOperationException"> Возникает, если вебсервис отсутствует или недоступен сейчас.</exception>
        object GetWebService(Type contractType);

        /// <summary>
        /// Попытаться создать веб сервис указанного типа по Url-адресу, заданному в токене <paramref name="serviceToken"/>>.
        /// </summary>
        /// <typeparam name="TService"> Тип, создаваемого вебсервиса</typeparam>
        /// <param name="serviceToken">Токен, идентифицирующий веб-сервис</param>
        /// <param name="service"> Потокобезопасный объект, представляющий собой прокси-объект для указанного типа.
        /// Null в случае возникновения ошибок.</param>
        /// <returns> Признак удачного создания сервиса.</returns>
        /// <exception cref="ArgumentException"> Возникает, если переданный тип <paramref name="TService"/> не
        /// является контрактом.</exception>
        bool TryGetWebService<TService>(ServiceToken serviceToken, out TService service);

        /// <summary>
        /// Попытаться создать веб сервис указанного типа по Url-адресу, заданному в компоненте <paramref name="compositeToken"/>>.
        /// </summary>
        /// <typeparam name="TService"> Тип, создаваемого вебсервиса</typeparam>
        /// <param name="compositeToken">Составной токен, идентифицирующий веб-сервис и текущую разделяемую информацию</param>
        /// <param name="service"> Потокобезопасный объект, представляющий собой прокси-объект для указанного типа.
        /// Null в случае возникновения ошибок.</param>
        /// <param name="token"> Токен, сформированный на основании текущего контекста. Объединяет в себе как токены текущего 
        /// контекста, так и новый токен, действующий для указанного веб-сервиса</param>
        /// <returns> Признак успешного создания сервиса.</returns>
        /// <exception cref="ArgumentException"> Возникает, если переданный тип <paramref name="TService"/> не
        /// является контрактом.</exception>
        bool TryGetWebService<TService>(CompositeToken compositeToken, out TService service, out AbstractToken token);

        /// <summary>
        /// Формирует пару токенов: сервисного и общего из текущего контекста. 
        /// </summary>
        /// <remarks>Используется при формировании запросов к сервису, полученному из <see cref="IGenericDataSourceService"/></remarks>
        /// <typeparam name="TService"> Тип, вебсервиса. Используется для формирования сервисного токена.</typeparam>
        /// <param name="token">Разделяемый токен</param>
        /// <returns> Пара токенов</returns>
        /// <exception cref="ArgumentException"> Возникает, если переданный тип <paramref name="TService"/> не
        /// является контрактом.</exception>
        TokenPair GetWebServiceTokenPair<TService>(AbstractToken token);
    }
}
