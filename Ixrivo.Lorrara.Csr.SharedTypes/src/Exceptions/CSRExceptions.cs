/*
 * Declares the application's custom exception types, each a direct subclass of
 * ApplicationException with no fields or logic of its own, so they differ only by type and by the
 * message a thrower passes. Every class is Serializable and has the usual four constructors,
 * including the protected one the runtime uses to rebuild an instance from serialized data. All
 * but VxInvalidSostException also carry the CommunicationTransparent attribute from
 * LorreNor.Communication.
 */
using System;
using System.Runtime.Serialization;
using LorreNor.Communication;

namespace Ixrivo.Lorrara.Csr.SharedTypes.Exceptions
{
    /// <summary>
    /// исключение, указывающее, что запись не может быть зарегистрирована
    /// из-за недопустимого состояния записи с ПГУ
    /// </summary>
    [Serializable()]
    public class VxInvalidSostException : ApplicationException
    {
        /// <summary>
        /// With no arguments Message falls back to the default text of the base class, so the
        /// instance carries no record-specific detail.
        /// </summary>
        public VxInvalidSostException()
        {
        }

        public VxInvalidSostException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the original failure as InnerException, so its type and stack trace survive when a
        /// lower-level error is rethrown as this type.
        /// </summary>
        public VxInvalidSostException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Called by the serialization runtime, not by code; since the class adds no fields, the
        /// base constructor restores all state, and any new field would need GetObjectData and this
        /// constructor to carry it.
        /// </summary>
        protected VxInvalidSostException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// передача стандартных ошибок
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class TransparentException : ApplicationException
    {
        public TransparentException()
        {
        }

        /// <summary>
        /// The text given here becomes Message unchanged; nothing is prefixed, formatted or
        /// translated.
        /// </summary>
        public TransparentException(string message)
            : base(message)
        {
        }

        public TransparentException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Required for an ISerializable type to be rebuilt from a stream; removing it makes
        /// deserialization fail with SerializationException.
        /// </summary>
        protected TransparentException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// ошибка авторизации
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class UserAuthorizationException : ApplicationException
    {
        public UserAuthorizationException()
        {
        }

        public UserAuthorizationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Wraps a caught failure so callers can catch this one type while the cause stays
        /// reachable through InnerException.
        /// </summary>
        public UserAuthorizationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected UserAuthorizationException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// осшибка при загрузке справочника
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class LoadDictException : ApplicationException
    {
        public LoadDictException()
        {
        }

        public LoadDictException(string message)
            : base(message)
        {
        }

        public LoadDictException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Same pass-through as the other protected constructors: the info and context go straight
        /// to ApplicationException.
        /// </summary>
        protected LoadDictException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// не найден элемент
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class NotFoundException : ApplicationException
    {
        /// <summary>
        /// Can be thrown without text, but a handler then has only the type to go on.
        /// </summary>
        public NotFoundException()
        {
        }

        public NotFoundException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Passing the inner exception keeps the cause attached instead of reducing it to this
        /// message alone.
        /// </summary>
        public NotFoundException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected NotFoundException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// не возможно скомпоновать форму
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class LoadFormException : ApplicationException
    {
        public LoadFormException()
        {
        }

        public LoadFormException(string message)
            : base(message)
        {
        }

        public LoadFormException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected LoadFormException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Has no summary of its own, yet follows the same pattern: four pass-through constructors and
    /// no state, so catch blocks tell it apart only by its type.
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class NotInitializedSequenceException : ApplicationException
    {
        public NotInitializedSequenceException()
        {
        }

        /// <summary>
        /// Message-only form, for when there is no underlying exception to attach.
        /// </summary>
        public NotInitializedSequenceException(string message)
            : base(message)
        {
        }

        public NotInitializedSequenceException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected NotInitializedSequenceException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Also undocumented; nothing in an instance beyond Message and InnerException distinguishes
    /// it, so handlers must test the type itself.
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class CSRInbringingException : ApplicationException
    {
        public CSRInbringingException()
        {
        }

        public CSRInbringingException(string message)
            : base(message)
        {
        }

        public CSRInbringingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected CSRInbringingException(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// исключение, указывающее, запись уже была изменена другим пользователем
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class VxVersionChangedException : ApplicationException
    {
        public VxVersionChangedException()
        {
        }

        /// <summary>
        /// Written with the base call on the same line, but behaves exactly like the multi-line
        /// constructors of the classes above.
        /// </summary>
        public VxVersionChangedException(string message) : base(message)
        {
        }

        public VxVersionChangedException(string message, Exception inner) : base(message, inner)
        {
        }

        protected VxVersionChangedException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// нет записи в запросе с нашим идентификатором СМЭВ или запрос уже получен
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class VxGokdDoubleException : ApplicationException
    {
        public VxGokdDoubleException()
        {
        }

        public VxGokdDoubleException(string message) : base(message)
        {
        }

        /// <summary>
        /// Both arguments go to the base class unchanged; a null inner exception is allowed and
        /// leaves InnerException null.
        /// </summary>
        public VxGokdDoubleException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor; protected so only the runtime and subclasses can call it.
        /// </summary>
        protected VxGokdDoubleException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// нет настроек ИФНС
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class NotNastrIFNSExceptionException : ApplicationException
    {
        public NotNastrIFNSExceptionException()
        {
        }

        /// <summary>
        /// Only sets Message; this class, like its neighbours, adds no properties for a caller to
        /// inspect.
        /// </summary>
        public NotNastrIFNSExceptionException(string message) : base(message)
        {
        }

        public NotNastrIFNSExceptionException(string message, Exception inner) : base(message, inner)
        {
        }

        protected NotNastrIFNSExceptionException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// неверный регистрационный номер
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class DoubleRegNumException : ApplicationException
    {
        public DoubleRegNumException()
        {
        }

        public DoubleRegNumException(string message) : base(message)
        {
        }

        public DoubleRegNumException(string message, Exception inner) : base(message, inner)
        {
        }

        protected DoubleRegNumException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// ошибка создания отчета
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class ReportBuilderException : ApplicationException
    {
        public ReportBuilderException()
        {
        }

        public ReportBuilderException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the caught cause as InnerException, which the message-only overload would drop.
        /// </summary>
        public ReportBuilderException(string message, Exception inner) : base(message, inner)
        {
        }

        protected ReportBuilderException(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// исключение, указывающее, что запись не могла быть найдена
    /// </summary>
    [Serializable()]
    [CommunicationTransparent]
    public class VxRecordNotFoundException : ApplicationException
    {
        /// <summary>
        /// The constructors of this class are declared in a different order from the others, which
        /// has no effect on which overload a call binds to.
        /// </summary>
        public VxRecordNotFoundException()
        {
        }

        /// <summary>
        /// инициализация исключения
        /// </summary>
        public VxRecordNotFoundException(string message) : base(message)
        {
        }

        /// <summary>
        /// инициализация исключения
        /// </summary>
        protected VxRecordNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// инициализация исключения
        /// </summary>
        public VxRecordNotFoundException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
