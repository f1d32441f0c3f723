using System;
using System.IO;

using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.GenericServiceModel;
using CorLib.GenericWebServices;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Веб-сервис доступа к файлам документооборота для основания.
    /// </summary>
    [GenericService, GenericWebService]
    public class DocumentFlowAttachWebService : IDocumentFlowAttachWebService
    {
        #region Private fields

        /// <summary>
        /// Окружение сервиса.
        /// </summary>
        private readonly IGenericWebServiceEnvironment environment;

        #endregion

        #region Constructor

        /// <summary>
        /// Создает новый экземпляр <see cref="DocumentFlowAttachWebService"/>.
        /// </summary>
        /// <param name="environment">Окружение сервиса.</param>
        public DocumentFlowAttachWebService(IGenericWebServiceEnvironment environment)
        {
            this.environment = environment;
        }

        #endregion

        #region IDocumentFlowAttachWebService Members

        /// <summary>
        /// Скачивает указанное вложение.
        /// </summary>
        /// <param name="token">
        /// Серилилизованный в строке дискаверят-токен, идентифицирующий вложение.
        /// </param>
        /// <returns>
        /// Поток байтов по указанному вложению.
        /// </returns>
        public Stream DownloadAttach(string token)
        {
            AttachItemToken attachItemToken;
            // The string token must resolve to an AttachItemToken before anything else is decided;
            // a token of another kind is rejected as an argument error.
            if (!environment.TryGetToken(token, out attachItemToken))
                throw new ArgumentException("Переданный описатель не является описателем объекта хранилища бинарных данных");

            // Even a valid token ends here, so this method never returns a stream.
            throw new NotSupportedException("Скачивание вложения не поддерживается.");
        }
        /// <summary>
        /// Создает serviceToken и componentToken для перехода к файлу  указанного вложения.
        /// </summary>
        /// <param name="token">Токен вложения.</param>
        /// <returns>Пара токенов.</returns>
        public TokenPair CreateDiscoveryToken(AttachToken token)
        {
            // The attach token is narrowed to its object token and item index, and only that pair
            // is composed into the component token.
            var attachItemToken = new AttachItemToken(token.ObjectToken, token.ItemIndex);
            var componentToken = environment.Compose(attachItemToken);
            var serviceToken = environment.GetServiceToken();
            // Both tokens are turned into strings so the pair can be handed to the caller as plain
            // text.
            var serializedServiceToken = environment.ConvertToString(serviceToken);
            var serializedComponentToken = environment.ConvertToString(componentToken);
            return new TokenPair(serializedServiceToken, serializedComponentToken);
        }
        #endregion
    }
}
