using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LorreNor.Communication;

namespace LorreNor.Validation
{
	/// <summary>
	/// Исключение сопровождаемое сообщением об ошибке, содержащим описание проверки,
	/// которая завершилась ошибкой.
	/// </summary>
	[Serializable]
    [CommunicationTransparent]
	public class ValidationErrorException : Exception
	{
        /// <summary>
        /// Описание области действия проверки
        /// </summary>
        private readonly string scopeDescription;

        /// <summary>
        /// Описание объекта проверки
        /// </summary>
        private readonly string subjectDescription;

        /// <summary>
        /// Ссылка на объект, проверка которого завершилась неудачей, не отправляется
        /// </summary>
        [NonSerialized]
        private readonly object subject;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>.
        /// </summary>
        public ValidationErrorException()
		{
		}

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/> с указанным описанием области проверки.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        public ValidationErrorException(string userFriendlyMessage, string scopeDescription)
            : base(userFriendlyMessage)
		{
            // Fields left unset here stay null and are serialized as null.
            this.scopeDescription = scopeDescription;
		}

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>
        /// с указанным описанием области проверки и описанием объекта проверки.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="subjectDescription">Описание объекта проверки.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        public ValidationErrorException(string userFriendlyMessage, string scopeDescription, string subjectDescription)
            : base(userFriendlyMessage)
		{
            this.scopeDescription = scopeDescription;
            this.subjectDescription = subjectDescription;
		}

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>
        /// с указанным описанием области проверки и объекта проверки.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        /// <param name="subject">Объект, проверка которого завершилась неудачей.</param>
        public ValidationErrorException(string userFriendlyMessage, string scopeDescription, object subject)
            : base(userFriendlyMessage)
        {
            this.scopeDescription = scopeDescription;
            // The subject is NonSerialized, so after a serialization round trip Subject is null.
            this.subject = subject;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>
        /// с указанным описанием области проверки, объекта проверки и описанием объекта проверки.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        /// <param name="subjectDescription">Описание объекта проверки.</param>
        /// <param name="subject">Объект, проверка которого завершилась неудачей.</param>
        public ValidationErrorException(string userFriendlyMessage, string scopeDescription, string subjectDescription, object subject)
            : base(userFriendlyMessage)
        {
            this.scopeDescription = scopeDescription;
            this.subjectDescription = subjectDescription;
            this.subject = subject;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>
        /// с указанным описанием области проверки, объекта проверки, описанием объекта проверки и внутренним исключением.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="innerException">Внутреннее исключения, приведшее к ошибке проверки.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        /// <param name="subjectDescription">Описание объекта проверки.</param>
        public ValidationErrorException(string userFriendlyMessage, Exception innerException, string scopeDescription, string subjectDescription)
            : base(userFriendlyMessage, innerException)
        {
            this.scopeDescription = scopeDescription;
            this.subjectDescription = subjectDescription;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/>
        /// с указанным описанием области проверки, объекта проверки, описанием объекта проверки и внутренним исключением.
        /// </summary>
        /// <param name="userFriendlyMessage">Текст сообщения об ошибке.</param>
        /// <param name="innerException">Внутреннее исключения, приведшее к ошибке проверки.</param>
        /// <param name="scopeDescription">Описание области проверки.</param>
        /// <param name="subjectDescription">Описание объекта проверки.</param>
        /// <param name="subject">Объект, проверка которого завершилась неудачей.</param>
        public ValidationErrorException(string userFriendlyMessage, Exception innerException, string scopeDescription, string subjectDescription, object subject)
            : base(userFriendlyMessage, innerException)
        {
            this.scopeDescription = scopeDescription;
            this.subjectDescription = subjectDescription;
            this.subject = subject;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ValidationErrorException"/> с сериализованными данными.
        /// </summary>
        /// <param name="info">Данные сериализации объекта, описывающего исключенную ситуацию.</param>
        /// <param name="context">Контекст сериализации для исключения.</param>
        [SecurityPermission(SecurityAction.LinkDemand, SerializationFormatter = true)]
        protected ValidationErrorException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData; a missing key makes GetString
            // throw SerializationException.
            this.scopeDescription = info.GetString("scopeDescription");
            this.subjectDescription = info.GetString("subjectDescription");
        }

        /// <summary>
        /// Возвращает в вызывающий объект данные <see cref="SerializationInfo"/>
        /// с помощью которых исключение может быть создано заново.
        /// </summary>
        /// <param name="info">Объект, который содержит данные об объекте выдающем исключение.</param>
        /// <param name="context">Контекст потоков, содержащий источник и назначение потока.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first and the two descriptions are added after it; subject
            // is left out on purpose through NonSerialized.
            if (info == null) throw new ArgumentNullException("info");
            base.GetObjectData(info, context);
            info.AddValue("scopeDescription", this.scopeDescription, typeof(string));
            info.AddValue("subjectDescription", this.subjectDescription, typeof(string));
        }

        /// <summary>
        /// Описание области проверки.
        /// </summary>
        public string ScopeDescription
        {
            get { return this.scopeDescription; }
        }

        /// <summary>
        /// Описание объекта проверки.
        /// </summary>
        public string SubjectDescription
        {
            get { return this.subjectDescription; }
        }

        /// <summary>
        /// Объект, проверка которого завершилась неудачей.
        /// </summary>
        public object Subject
        {
            get { return this.subject; }
        }
	}
}
