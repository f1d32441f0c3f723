using CorLib.GenericWebServices;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис, предоставляющий операции освоения среды сервиса.
    /// </summary>
    public interface IGenericWebServiceEnvironment
    {
        /// <summary>
        /// Получает токен сервиса.
        /// </summary>
        /// <returns>Токен сервиса.</returns>
        AbstractToken GetServiceToken();

        /// <summary>
        /// Компоновщик токенов.
        /// </summary>
        /// <param name="primaryToken">Основной токен.</param>
        /// <param name="advancedTokens">Список вспомогательных токенов.</param>
        /// <returns>Результат компоновки.</returns>
        AbstractToken Compose(AbstractToken primaryToken, params AbstractToken[] advancedTokens);

        /// <summary>
        /// Пытается декомпоновать токен.
        /// </summary>
        /// <param name="compositeToken">Компонуемый токен.</param>
        /// <param name="tokens">Массив токенов в результате декомпоновки.</param>
        /// <param name="exception">Внутреннее исключение.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryDecompose(AbstractToken compositeToken, out AbstractToken[] tokens, out System.Exception exception);

        /// <summary>
        /// Конвертирует токен в строку.
        /// </summary>
        /// <param name="token">Конвертируемый токен.</param>
        /// <returns>Строка, в которую конвертировать токен.</returns>
        string ConvertToString(AbstractToken token);

        /// <summary>
        /// Пытается создать токен из переданной строки.
        /// </summary>
        /// <param name="tokenString">Строка, из которой выполняется создание токена.</param>
        /// <param name="token">Токен, в случае успешной сборки.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryParse(string tokenString, out AbstractToken token);

        /// <summary>
        /// Пытается создать токен заданного типа из переданной строки.
        /// </summary>
        /// <typeparam name="TToken">Тип токена.</typeparam>
        /// <param name="tokenString">Строка, из которой выполняется создание токена.</param>
        /// <param name="token">Токен, в случае успешной сборки.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetToken<TToken>(string tokenString, out TToken token) where TToken : AbstractToken;
    }
}
