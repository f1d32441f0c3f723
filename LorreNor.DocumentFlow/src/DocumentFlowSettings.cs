namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Параметры объекта документооборота из конфигурации.
    /// </summary>
    internal class DocumentFlowSettings
    {
        /// <summary>
        /// Признак используемой модели выдачи номеров (True - выдача номеров из пула)
        /// </summary>
        public readonly bool EnableRecordNumberPool;
        /// <summary>
        /// Параметры пула регистрационных номеров.
        /// </summary>
        public readonly RecordNumberPoolSettings RecordNumberPoolSettings;
        /// <summary>
        /// Конфигурация канала передачи сервиса (bindings + endpoints).
        /// </summary>
        public readonly string ChannelsConfiguration;
        /// <summary>
        /// Document and attach providers get separate validators. Each is built once, in the
        /// constructor, from its own list.
        /// </summary>
        public readonly ReserveRecordNumbersSettings ReserveRecordNumbersSettings;
        internal readonly ProviderWriteAccessValidator DocumentProviderValidator;
        internal readonly ProviderWriteAccessValidator AttachProviderValidator;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentFlowSettings"/> class.
        /// </summary>
        /// <param name="enableRecordNumberPool">True-если выдаются номера.</param>
        /// <param name="recordNumberPoolSettings">Настройки пула.</param>
        /// <param name="channelsConfiguration">Конфигурация канала передачи сервиса.</param>
        public DocumentFlowSettings(
            bool enableRecordNumberPool,
            RecordNumberPoolSettings recordNumberPoolSettings,
            string channelsConfiguration,
            ReserveRecordNumbersSettings reserveRecordNumbersSettings,
            string[] documentProviders, string[] attachProviders) {
            EnableRecordNumberPool = enableRecordNumberPool;
            RecordNumberPoolSettings = recordNumberPoolSettings;
            ChannelsConfiguration = channelsConfiguration;
            ReserveRecordNumbersSettings = reserveRecordNumbersSettings;
            // A null provider array makes the validator constructor throw NullReferenceException,
            // so both lists must be given. An empty array denies every provider, and an array
            // containing "*" allows all.
            DocumentProviderValidator = new ProviderWriteAccessValidator(documentProviders);
            AttachProviderValidator = new ProviderWriteAccessValidator(attachProviders);
        }
    }
}
