using System;

using Rsrcs = LorreNor.GenericHost.Properties.Resources;

namespace LorreNor.GenericHost
{
    /// <summary>
    ///     Исключение класса <c>LogWriterBadTypeException</c> сообщает о попытке создания экземпляра
    ///     записывающего сервиса некорректного типа.
    /// </summary>
    [Serializable]
    public class LogWriterBadTypeException : Exception
    {
        // Сюда нельзя включать ссылку на тип записывающего сервиса, потому что в таком случае
        // разделяемая между доменами AppDomain иерархия типов будет включать тип исключения. См.:
        // https://stackoverflow.com/questions/34302866/serializing-exceptions-in-net-runtime-loadfrom-context#answer-34304273
        // Загружаемый плагин может не иметь собственной копии библиотеки .Net Runtime, и загрузится
        // .Net Runtime из каталога хоста. Поэтому тип записывающего сервиса будет загружен в контекст
        // LoadFrom и сериализация, которая требует смену контекста на Default, произведена не будет.
        private readonly string logWriterTypeName;

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="LogWriterBadTypeException"/>, используя указанный тип записывающего
        /// сервиса <paramref name="logWriterType"/>, а также ссылку на внутреннее исключение,
        /// являющееся причиной для этого исключения.
        /// </summary>
        /// <param name="logWriterType">Тип записывающего сервиса</param>
        /// <param name="innerException">Ссылка на внутреннее исключение</param>
        public LogWriterBadTypeException(Type logWriterType, Exception innerException)
            : base(CreateMessage(logWriterType.FullName, innerException), innerException)
        {
            // Only the type name is stored, not the Type itself, so the exception can cross the
            // domain boundary without carrying a Type reference. Both this constructor and
            // CreateMessage read logWriterType.FullName, so a null type fails before any field is
            // set.
            logWriterTypeName = logWriterType.FullName;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="LogWriterBadTypeException"/>,
        /// используя указанное сообщение <paramref name="message"/>, об ошибке.
        /// </summary>
        /// <param name="message">Сообщение об ошибке</param>
        public LogWriterBadTypeException(string message)
            : base(message)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="LogWriterBadTypeException"/>,
        /// используя указанное сообщение <paramref name="message"/>, об ошибке и ссылку на внутреннее
        /// исключение <paramref name="innerException"/>, являющееся причиной для этого исключения.
        /// </summary>
        /// <param name="message">Сообщение об ошибке</param>
        /// <param name="innerException">Ссылка на внутреннее исключение</param>
        public LogWriterBadTypeException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Возвращает имя типа записывающего сервиса.
        /// </summary>
        public string LogWriterTypeName
        {
            get
            {
                // Returns null for instances created through the message-only constructors.
                return logWriterTypeName;
            }
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="LogWriterBadTypeException"/>
        /// указанной информацией сериализации <paramref name="info"/> и контекстом
        /// <paramref name="context"/> потоковой передачи.
        /// </summary>
        /// <param name="info">
        /// Объект, содержащий сериализованные данные, которые требуются для десериализации класса.
        /// </param>
        /// <param name="context">
        /// Объект, содержащий сведения об источнике или назначении сериализованного потока.
        /// </param>
        protected LogWriterBadTypeException(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The key must match the one written in GetObjectData. Without this line the type name
            // would be lost when the exception is marshalled back to the calling domain.
            logWriterTypeName = info.GetString("logWriterTypeName");
        }

        /// <summary>
        /// При переопределении в производном классе задает объект
        /// <see cref="System.Runtime.Serialization.SerializationInfo"/> конкретными данными об исключении.
        /// </summary>
        /// <param name="info">
        /// Объект <see cref="System.Runtime.Serialization.SerializationInfo"/>, который содержит
        /// сериализованный объект, связанный с выдаваемым исключением.
        /// </param>
        /// <param name="context">
        /// Объект <see cref="System.Runtime.Serialization.StreamingContext"/>, который
        /// содержит контекстные сведения об источнике или назначении.
        /// </param>
        public override void GetObjectData(
                System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            // The base data goes first so the message, inner exception and stack trace are
            // serialized along with the extra field.
            base.GetObjectData(info, context);
            // Saved as a plain string under a fixed key. An exception built from a message alone
            // stores null here, and that null round-trips unchanged.
            info.AddValue("logWriterTypeName", logWriterTypeName, typeof(string));
        }

        /// <summary>
        /// Создает информативное сообщение об исключении.
        /// </summary>
        /// <param name="logWriterTypeName">Имя типа записывающего сервиса</param>
        /// <param name="innerException">Внутреннее исключение</param>
        /// <returns>Информативное сообщение об исключении</returns>
        private static string CreateMessage(string logWriterTypeName, Exception innerException)
        {
            // When there is no inner exception, the second format argument is null and
            // string.Format renders it as empty. This keeps the constructor from throwing while it
            // builds its own message.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                Rsrcs.Message_LogWriterBadTypeException, logWriterTypeName, innerException?.Message);
        }
    }
}
