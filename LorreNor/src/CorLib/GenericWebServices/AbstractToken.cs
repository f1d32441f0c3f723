namespace CorLib.GenericWebServices
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Базовая реализация токена обобщенных веб-сервисов.
    /// </summary>
    public class AbstractToken
    {
        /// <summary>
        /// Ассоциация составляющих токенов.
        /// </summary>
        private readonly Dictionary<Type, AbstractToken> tokens;

        /// <summary>
        /// Ассоциация собственных параметров токена.
        /// </summary>
        private readonly Dictionary<string, string> properties;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="AbstractToken" />.
        /// </summary>
        protected AbstractToken()
        {
            // Both dictionaries start empty; derived constructors fill them through
            // RegisterProperty and RegisterToken, so these must exist before any derived
            // constructor body runs.
            this.tokens = new Dictionary<Type, AbstractToken>();
            this.properties = new Dictionary<string, string>();
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="AbstractToken" /> с указанными параметрами.
        /// </summary>
        /// <param name="tokens">Ассоциация составляющих токенов.</param>
        /// <param name="properties">Ассоциация собственных параметров токена.</param>
        internal AbstractToken(Dictionary<Type, AbstractToken> tokens, Dictionary<string, string> properties)
        {
            // The dictionaries are stored by reference, not copied; later changes made by the
            // caller to them show through Tokens and Properties.
            this.tokens = tokens;
            this.properties = properties;
        }

        /// <summary>
        /// Ассоциация составляющих токенов.
        /// </summary>
        public IReadOnlyDictionary<Type, AbstractToken> Tokens
        {
            get { return this.tokens; }
        }

        /// <summary>
        /// Ассоциация собственных параметров токена.
        /// </summary>
        public IReadOnlyDictionary<string, string> Properties
        {
            get { return this.properties; }
        }

        /// <summary>
        /// Регистрирует параметры токена.
        /// </summary>
        /// <param name="name">Наименование параметра.</param>
        /// <param name="value">Значение параметра.</param>
        protected IParameterValue RegisterProperty(string name, string value)
        {
            // Dictionary.Add throws ArgumentException on a duplicate name, so each property name
            // can be registered only once per token, and a null name throws ArgumentNullException.
            this.properties.Add(name, value);
            // The handle reads and writes through the shared dictionary by name, so a later
            // SetPropertyValue on the same name is seen by the handle.
            return new ParameterValue(name, this.properties);
        }

        /// <summary>
        /// The key is token.GetType() (the static type argument for a null token), so a token
        /// passed as AbstractToken is stored under its real type, and two tokens of the same
        /// runtime type collide with ArgumentException.
        /// </summary>
        protected ITokenValue RegisterToken<TToken>(TToken token) where TToken : AbstractToken
        {
            Type type = token == null ? typeof(TToken) : token.GetType();
            this.tokens.Add(type, token);
            return new TokenValue(type, this.tokens);
        }

        internal IParameterValue SetPropertyValue(Type propertyType, string name, string value)
        {
            // Unlike RegisterProperty, the indexer overwrites an existing value or adds a new one,
            // so this never fails on a duplicate name; propertyType is not used.
            this.properties[name] = value;
            return new ParameterValue(name, this.properties);
        }

        internal ITokenValue SetToken(Type typeofToken, AbstractToken token)
        {
            // Overwrites or adds the entry under the given key, with no check that the token is
            // actually of that type.
            this.tokens[typeofToken] = token;
            return new TokenValue(typeofToken, this.tokens);
        }

        /// <summary>
        /// A live view of one entry in the owner's property dictionary; it holds no value of its
        /// own.
        /// </summary>
        private sealed class ParameterValue : IParameterValue
        {
            private readonly string propertyName;
            private readonly IDictionary<string, string> parameters;

            public ParameterValue(string propertyName, IDictionary<string, string> parameters)
            {
                this.propertyName = propertyName;
                this.parameters = parameters;
            }

            public string Value
            {
                // Throws KeyNotFoundException if the entry was never added under this name.
                get { return this.parameters[this.propertyName]; }
                set { this.parameters[this.propertyName] = value; }
            }
        }

        private sealed class TokenValue : ITokenValue
        {
            private readonly Type typeOfToken;
            private readonly IDictionary<Type, AbstractToken> tokens;

            public TokenValue(Type typeOfToken, IDictionary<Type, AbstractToken> tokens)
            {
                this.typeOfToken = typeOfToken;
                this.tokens = tokens;
            }

            public TParameterType GetValue<TParameterType>() where TParameterType : AbstractToken
            {
                // The cast is unchecked at compile time; asking for a type other than the stored
                // one throws InvalidCastException.
                return (TParameterType)(object)this.tokens[this.typeOfToken];
            }

            public void SetValue<TParameterType>(TParameterType value) where TParameterType : AbstractToken
            {
                // Replaces the entry in the shared dictionary, so every handle for this type sees
                // the new token.
                this.tokens[this.typeOfToken] = value;
            }
        }

        public interface IParameterValue
        {
            string Value { get; set; }
        }

        public interface ITokenValue
        {
            TParameterType GetValue<TParameterType>() where TParameterType : AbstractToken;
            void SetValue<TParameterType>(TParameterType value) where TParameterType : AbstractToken;
        }
    }

    /// <summary>
    /// Композитный токен обобщенных веб-сервисов.
    /// </summary>
    [WebServiceToken("CT", "0")]
    public sealed class CompositeToken : AbstractToken
    {
        /// <summary>
        /// Creates an empty composite with no component tokens.
        /// </summary>
        public CompositeToken()
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CompositeToken" /> с указанными токенами.
        /// </summary>
        /// <param name="serviceToken">Сервисный токен.</param>
        /// <param name="primaryToken">Токен тестируемого обобщенного веб-сервиса.</param>
        /// <param name="advancedTokens">Дополнительные токены.</param>
        /// <remarks>
        /// <para>
        /// Доступ к собственной ассоциации параметров запрашивается через свойство <see cref="Properties" />.
        /// </para>
        /// <para>
        /// Доступ к ассоциации составляющих токенов запрашивается через свойство <see cref="Tokens" />.
        /// </para>
        /// </remarks>
        internal CompositeToken(ServiceToken serviceToken, AbstractToken primaryToken, params AbstractToken[] advancedTokens)
        {
            if (serviceToken == null)
                throw new ArgumentNullException("serviceToken");
            if (primaryToken == null)
                throw new ArgumentNullException("primaryToken");
            // Only the primary token is checked for ServiceToken; a ServiceToken among
            // advancedTokens would fail instead on the duplicate key in RegisterToken.
            if (primaryToken is ServiceToken)
                throw new ArgumentException("Сервисные токены не допустимо указывать в составе композитного токена");

            // Each call is keyed by the runtime type of its argument, so two component tokens of
            // the same type throw on the duplicate key.
            RegisterToken(serviceToken);
            RegisterToken(primaryToken);

            // A null advancedTokens array throws NullReferenceException here.
            foreach (AbstractToken token in advancedTokens)
            {
                RegisterToken(token);
            }
        }

        /// <summary>
        /// Пытается извлечь составляющий токен заданного типа из композитного составставного токена.
        /// </summary>
        /// <typeparam name="TToken">Тип составляющего токена.</typeparam>
        /// <param name="token">Извлеченный токен.</param>
        /// <returns>Возвращает <c>true</c>, если токен извлечен. В противном случае возвращает <c>false</c>.</returns>
        public bool TryGetToken<TToken>(out TToken token) where TToken : AbstractToken
        {
            AbstractToken result;

            // The lookup is by exact key type, with no search over base or derived types.
            if (!this.Tokens.TryGetValue(typeof(TToken), out result))
            {
                token = null;
                return false;
            }

            // The stored token may be of another runtime type than the key, in which case this
            // cast throws InvalidCastException.
            token = (TToken)(object)result;
            return true;
        }
    }

    /// <summary>
    /// Токен, параметры которого идентифицируют сервис высшего уровня выполнения.
    /// </summary>
    [WebServiceToken("ST", "0")]
    public sealed class ServiceToken : AbstractToken
    {
        private readonly IParameterValue domainName;
        private readonly IParameterValue serviceName;
        private readonly IParameterValue serviceVersion;
        private readonly IParameterValue serviceType;

        public ServiceToken()
        {
            // Each property name is registered once; a second RegisterProperty with the same name
            // would throw.
            this.domainName = RegisterProperty("DN", string.Empty);
            this.serviceName = RegisterProperty("SN", string.Empty);
            this.serviceVersion = RegisterProperty("V", string.Empty);
            this.serviceType = RegisterProperty("SVCT", string.Empty);
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ServiceToken"/> с указанными параметрами.
        /// </summary>
        /// <param name="domainName">Наименование домена, к которому привязан сервис.</param>
        /// <param name="serviceName">Наименование сервиса.</param>
        /// <param name="serviceVersion">Версия сервиса.</param>
        /// <param name="serviceType">Тип сервиса.</param>
        internal ServiceToken(string domainName, string serviceName, string serviceVersion, string serviceType)
        {
            // Null arguments are accepted and stored as null values.
            this.domainName = RegisterProperty("DN", domainName);
            this.serviceName = RegisterProperty("SN", serviceName);
            this.serviceVersion = RegisterProperty("V", serviceVersion);
            this.serviceType = RegisterProperty("SVCT", serviceType);
        }

        /// <summary>
        /// Наименование домена, к которому привязан сервис.
        /// </summary>
        public string DomainName
        {
            get { return domainName.Value; }
        }

        /// <summary>
        /// Наименование сервиса.
        /// </summary>
        public string ServiceName
        {
            get { return serviceName.Value; }
        }

        /// <summary>
        /// Версия сервиса.
        /// </summary>
        public string ServiceVersion
        {
            get { return serviceVersion.Value; }
        }

        /// <summary>
        /// Тип сервиса.
        /// </summary>
        public string ServiceType
        {
            get { return serviceType.Value; }
        }
    }
}
