using System.IO;
using System.Threading;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Делегат отправки запроса асинхронного вызова веб-сервиса.
    /// </summary>
    /// <typeparam name="TParameters">Тип параметров запроса.</typeparam>
    /// <param name="parameters">Параметры запроса.</param>
    /// <param name="stream">Поток запроса.</param>
    /// <param name="cancellationToken">Токен отмены.</param>
    /// <returns>Признак успешного завершения операции.</returns>
    internal delegate bool GenericWebServiceClientAsyncInvokerSendRequestAction<in TParameters>(TParameters parameters, Stream stream, CancellationToken cancellationToken)
        where TParameters : GenericWebServiceClientInvokerRequestParameters;
}
