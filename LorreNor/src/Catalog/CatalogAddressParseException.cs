namespace LorreNor.Catalog
{
    using System;
    using System.Runtime.Serialization;


    #region Class CatalogAddressParseException.

    /// <summary>Обозначает исключение, выбрасываемое при некорректном вводе
    /// данных при (де)сериализации путевого выражения.
    /// </summary>
    ///
    [Serializable]
    public class CatalogAddressParseException : Exception
    {
        #region Construction.

        /// <summary>Создает анонимный экземпляр исключения формата.
        /// </summary>
        /// <remarks>Создетание анонимного исключения нежелательно. Для подробной
        /// интрепретации сообщения об ошибке в анонимном исключении нет
        /// необходимой информации.</remarks>
        ///
        public CatalogAddressParseException()
            : base()
        {
        }

        /// <summary>Создает экземпляр исключения формата с причиной
        /// <paramref name="parseCode" />, конкретный адрес
        /// <paramref name="address" /> и позицией ошибки
        /// <paramref name="errorPosition" />.
        /// </summary>
        /// <param name="parseCode">Причина ошибки парсинга.</param>
        /// <param name="address">Конкретный адрес как причина исключения.
        /// </param>
        /// <param name="errorPosition">Индекс символа в пути, определенный как
        /// причина исключения.</param>
        /// 
        public CatalogAddressParseException(CatalogAddressParseCode parseCode,
            string address, int errorPosition)
            : base()
        {
            // With this constructor the base message is the default one, so callers read the
            // details from ParseCode, AddressString and ErrorPosition.
            ParseCode = parseCode;
            AddressString = address;
            ErrorPosition = errorPosition;
        }

        /// <summary>Создает экземпляр исключения формата с пользовательским
        /// сообщением.
        /// </summary>
        /// <param name="message">Сообщение об ошибке формата.</param>
        /// 
        public CatalogAddressParseException(String message)
            : base(message)
        {
        }

        /// <summary>Создает экземпляр исключения формата с пользовательским
        /// сообщением <paramref name="message" />, обусловленного
        /// причиной <paramref name="parseCode" />, адресом
        /// <paramref name="address" /> и позицией ошибки
        /// <paramref name="errorPosition" />.
        /// </summary>
        /// <param name="message">Сообщение об ошибке формата.</param>
        /// <param name="parseCode">Причина ошибки парсинга.</param>
        /// <param name="address">Конкретный адрес как причина исключения.
        /// </param>
        /// <param name="errorPosition">Индекс символа в пути, определенный как
        /// причина исключения.</param>
        /// 
        public CatalogAddressParseException(String message,
            CatalogAddressParseCode parseCode, string address, int errorPosition)
            : base(message)
        {
            ParseCode = parseCode;
            AddressString = address;
            ErrorPosition = errorPosition;
        }

        /// <summary>
        /// Constructors that take no parse details leave ParseCode at the enum default,
        /// AddressString null and ErrorPosition zero.
        /// </summary>
        public CatalogAddressParseException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>Создает экземпляр исключения формата с пользовательским
        /// сообщением <paramref name="message" />, обусловленного
        /// причиной <paramref name="parseCode" />, адресом
        /// <paramref name="address" /> и позицией ошибки
        /// <paramref name="errorPosition" />.
        /// </summary>
        /// <param name="message">Сообщение об ошибке формата.</param>
        /// <param name="inner">Вложенное исключение, явившееся причиной текущего
        /// исключения.</param>
        /// <param name="parseCode">Причина ошибки парсинга.</param>
        /// <param name="address">Конкретный адрес как причина исключения.
        /// </param>
        /// <param name="errorPosition">Индекс символа в пути, определенный как
        /// причина исключения.</param>
        /// 
        public CatalogAddressParseException(String message, Exception inner,
            CatalogAddressParseCode parseCode,
            string address, int errorPosition)
            : base(message, inner)
        {
            ParseCode = parseCode;
            AddressString = address;
            ErrorPosition = errorPosition;
        }

        /// <summary>Десериализует исключение формата из соответствующих
        /// параметров контекста, метаданных типа и имен переменных.
        /// </summary>
        /// <param name="info">Данные о сериализованном объекте экземпляра
        /// текущего исключения.</param>
        /// <param name="context">Контекст потока, с данными которого
        /// инициализируется текущее исключение.</param>
        /// 
        protected CatalogAddressParseException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // The keys and types read here must match the ones written in GetObjectData; renaming
            // either side breaks deserialization of stored instances.
            ErrorPosition = info.GetInt32("ErrorPosition");
            AddressString = info.GetString("AddressString");
            // ParseCode is stored as an int and cast back, so any unknown integer value is
            // restored as is without validation.
            ParseCode = (CatalogAddressParseCode)info.GetInt32("ParseCode");
        }
        #endregion

        #region Public properties.

        /// <summary>Причина возникновения ошибки разбора адреса.
        /// </summary>
        /// 
        public CatalogAddressParseCode ParseCode
        {
            get;
            private set;
        }

        /// <summary>Соответствующий путь как причина возникновения ошибки
        /// разбора.
        /// </summary>
        /// 
        public string AddressString
        {
            get;
            private set;
        }

        /// <summary>Позиция символа в пути как причина возникновения ошибки
        /// разбора.
        /// </summary>
        /// 
        public int ErrorPosition
        {
            get;
            private set;
        }
        #endregion

        #region System.Exception overriden methods.
        
        /// <summary>Инициализирует информацию об исключении, задавая позицию
        /// ошибки, исходную строку и причину.
        /// </summary>
        /// <param name="info">Данные о сериализованном объекте экземпляра
        /// текущего исключения.</param>
        /// <param name="context">Контекст потока, с данными которого
        /// инициализируется текущее исключение.</param>
        /// 
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // The null check must come before base.GetObjectData and the AddValue calls, which
            // would otherwise dereference info.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            base.GetObjectData(info, context);
            // The enum is written with an explicit int type so the constructor can read it back
            // with GetInt32.
            info.AddValue("ParseCode", ParseCode, typeof(int));
            info.AddValue("ErrorPosition", ErrorPosition, typeof(int));
            // AddressString may be null; the constructor reads it back with GetString under the
            // same key.
            info.AddValue("AddressString", AddressString, typeof(string));
        }

        /// <summary>
        /// The override only returns base.Message, so the parse details never appear in the message
        /// text.
        /// </summary>
        public override string Message
        {
            get
            {
                return base.Message;
            }
        }
        #endregion
    }
    #endregion
}
