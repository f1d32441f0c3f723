using System;
using System.Globalization;
using System.Runtime.Serialization;
using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Базовое исключение для исключений, связанных с определением распределенной задачи.
    /// </summary>
    [Serializable]
    public class DistributedTaskDefinitionException : MessageContainerException
    {
        /// <summary>
        /// Name of the definition the error concerns; it is inserted into the message through
        /// placeholder {0}.
        /// </summary>
        public string DistributedTaskDefinitionName { get; private set; }
        
        /// <summary>
        /// Создает новый экземпляр исключительной ситуации связанной с исключениями типа <see cref="IDistributedTaskDefinition"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя типа, с которым возник ошибка.</param>
        /// <param name="message">Сообщение, описывающее ошибку.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName, string message)
            : base(message)
        {
            this.DistributedTaskDefinitionName = distributedTaskDefinitionName;
        }

        /// <summary>
        /// Создает новый экземпляр исключительной ситуации связанной с исключениями типа <see cref="IDistributedTaskDefinition"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя типа, с которым возник ошибка.</param>
        /// <param name="innerException">Исключение, процессе обработки которого перехвачено текущее.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName, Exception innerException) 
            : base(CompositionContainerResources.UndefinedSourceMessage, innerException)
        {
            this.DistributedTaskDefinitionName = distributedTaskDefinitionName;
        }

        /// <summary>
        /// Создает новый экземпляр исключительной ситуации связанной с исключениями типа <see cref="IDistributedTaskDefinition"/>.
        /// </summary>
        /// <param name="distributedTaskDefinitionName">Имя типа, с которым возник ошибка.</param>
        /// <param name="message">Сообщение об ошибке.</param>
        /// <param name="innerException">Исключение, процессе обработки которого перехвачено текущее.</param>
        public DistributedTaskDefinitionException(string distributedTaskDefinitionName, string message, 
            Exception innerException)
            : base(message, innerException)
        {
            this.DistributedTaskDefinitionName = distributedTaskDefinitionName;
        }

        /// <summary>
        /// Создает новый экземпляр исключительной ситуации связанной с исключениями типа <see cref="IDistributedTaskDefinition"/>.
        /// </summary>
        /// <param name="info">Информация о сериализованном объекте.</param>
        /// <param name="context">Контекст потока для данного экземпляра.</param>
        protected DistributedTaskDefinitionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // Reads the key written by GetObjectData; both names must match or deserialization
            // throws.
            DistributedTaskDefinitionName = info.GetString("distributedTaskDefinitionName");
        }

        /// <summary>
        /// Записывает данные экземпляра в <see cref="SerializationInfo"/> с необходимым <see cref="StreamingContext"/>.
        /// </summary>
        /// <param name="info">Информация о сериализованном объекте.</param>
        /// <param name="context">Контекст потока для данного экземпляра.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            
            // The name is added before the base data is written; the key must stay equal to the
            // one read in the constructor.
            info.AddValue("distributedTaskDefinitionName", DistributedTaskDefinitionName);
            
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Возвращает сообщение, описывающее текущее исключение.
        /// </summary>
        public override string Message
        {
            get
            {
                // base.Message is used as a format string, so a literal brace in a custom message
                // causes a FormatException here.
                var fullMessage = string.Format(CultureInfo.InvariantCulture, base.Message,
                        this.DistributedTaskDefinitionName);
                var order = GetTypeOrderInInnerExceptions(typeof (DistributedTaskExecutorException));
                // Adds a sequence number only when an executor exception is found in the inner
                // chain, for example 2 gives "... - 2".
                if (order > 0)
                {
                    return string.Format("{0}. Порядковый номер сообщения - {1}", fullMessage, order);
                }

                return fullMessage;
            }
        }
        
        /// <summary>
        /// Возвращает порядковый номер DistributedTaskExecutorException, начиная c 1
        /// .</summary>
        public int GetDistributedTaskExecutorExceptionOrderNumber()
        {
            // Returns the position counted from 1; values of 0 or less are treated by Message as
            // not found.
            return GetTypeOrderInInnerExceptions(typeof (DistributedTaskExecutorException));
        }
    }
}
