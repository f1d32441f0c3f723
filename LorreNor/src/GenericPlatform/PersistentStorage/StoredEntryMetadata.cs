namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System.Collections.Generic;

    /// <summary>
    /// Часть общих метаданных в хранилище.
    /// </summary>
    public sealed class StoredEntryMetadata
    {
        /// <summary>
        /// Internal constructor used when full state is known. The public constructor fills version
        /// -1, status BuildUp, flags Undefined and a null write token.
        /// </summary>
        internal StoredEntryMetadata(
            int version,
            string name,
            System.DateTime createDateUtc,
            System.DateTime modifyDateUtc,
            StoredEntryStatus storedEntryStatus,
            IDictionary<string, string> properties,
            StoredEntryFlags flags, 
            StoredAccessToken readAccessToken, 
            StoredAccessToken writeAccessToken)
        {
            this.WriteAccessToken = writeAccessToken;
            this.Version = version;
            this.Name = name;
            this.CreateDateUtc = createDateUtc;
            this.ModifyDateUtc = modifyDateUtc;
            this.StoredEntryStatus = storedEntryStatus;
            // A null properties argument becomes an empty dictionary, so Properties is never null
            // and callers need no null check.
            this.Properties = properties ?? new Dictionary<string, string>();
            this.Flags = flags;
            this.ReadAccessToken = readAccessToken;
        }
        
        /// <summary>
        /// Создает метаданные без информации о состоянии и токене доступа
        /// </summary>
		public StoredEntryMetadata(
			string name,
			System.DateTime createDateUtc,
			System.DateTime modifyDateUtc,
			IDictionary<string, string> properties,
			StoredAccessToken readAccessToken = null) :
			this(
                -1, 
                name, 
                createDateUtc, 
                modifyDateUtc, 
                StoredEntryStatus.BuildUp, 
                properties, 
                StoredEntryFlags.Undefined,
                readAccessToken,
                null)
		{
        }

        /// <summary>
        /// Получает версию записи или -1, если такой информации нет.
        /// </summary>
        public int Version { get; }

        /// <summary>
        /// Получает имя записи или пустую строку, если такой информации нет.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Получает дату создания записи.
        /// </summary>
        public System.DateTime CreateDateUtc { get; }

        /// <summary>
        /// Получает дату модификации записи.
        /// </summary>
        public System.DateTime ModifyDateUtc { get; }

        /// <summary>
        /// Получает статус записи в хранилище.
        /// </summary>
        public StoredEntryStatus StoredEntryStatus { get; }

        /// <summary>
        /// Получает набор свойств.
        /// </summary>
        public IDictionary<string, string> Properties { get; }

		/// <summary>
		/// Получает флаги работы с записью.
		/// </summary>
		public StoredEntryFlags Flags { get; }

        /// <summary>
        /// Access tokens are internal and settable, so the storage layer can attach or replace them
        /// after construction.
        /// </summary>
        internal StoredAccessToken ReadAccessToken { get; set; }
        internal StoredAccessToken WriteAccessToken { get; set; }
    }
}
