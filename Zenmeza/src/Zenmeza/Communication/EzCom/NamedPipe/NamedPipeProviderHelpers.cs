using System;
using System.IO;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Предоставляет вспомогательные методы для обеспечивания функционирования транспортных провайдеров NamedPipe.
    /// </summary>
    internal static class NamedPipeProviderHelpers
    {
        /// <summary>
        /// Возвращает сообщение об исключении при обращении к разрушенному объекту.
        /// </summary>
        public const string ObjectDisposedExceptionMessage = "Транспортный провайдер коммуникационного взаимодействия уже разрушен.";

        /// <summary>
        /// Возвращает сообщение об исключении при обращении к объекту после его остановки.
        /// </summary>
        public const string ProviderStoppedExceptionMessage = "Транспортный провайдер коммуникационного взаимодействия остановлен.";

        /// <summary>
        /// Возвращает сообщение об исключении при повторном инициализировании транспортного провайдера.
        /// </summary>
        public const string DuplicateInitializationExceptionMessage = "Транспортный провайдер не допускает повторной инициализации.";

        /// <summary>
        /// Гарантированно закрывает и освобождает поток stream, игнорируя исключения.
        /// </summary>
        /// <param name="stream">Поток, которой необходимо закрыть и освободить.</param>
        public static void SafeDispose(this Stream stream)
        {
            // A null stream is allowed, so callers can pass a field that was never assigned.
            if (stream == null) return;
            try
            {
                // All exceptions from Close and Dispose are swallowed, so shutdown paths never
                // throw from here.
                stream.Close();
                stream.Dispose();
            }
            catch (Exception)
            {
            }
        }
    }
}
