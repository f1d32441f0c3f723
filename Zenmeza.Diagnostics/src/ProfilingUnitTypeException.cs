using System;
using System.Runtime.Serialization;
using System.Text;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Представляет ошибку определения базового типа элемента профилирования,
    /// произошедшую при выполнении приложения.
    /// </summary>
    [Serializable]
    public class ProfilingUnitTypeException : ProfilingException
    {
        /// <summary>
        /// These fields are not written by the formatter's default field copy. Type and errors
        /// travel under the "puType" and "puErrors" keys, and the message cache is rebuilt on first
        /// read after deserialization.
        /// </summary>
        [NonSerialized]
        private readonly string profilingUnitType;
        [NonSerialized]
        private readonly string[] validationErrors;
        [NonSerialized]
        private string message;

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/>.
        /// </summary>
        public ProfilingUnitTypeException()
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/> с заданным сообщением об
        /// ошибке.
        /// </summary>
        /// <param name="message">Сообщение, описывающее ошибку.</param>
        public ProfilingUnitTypeException(string message) : base(message)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/> с заданным сообщением об
        /// ошибке, базовым типом элементов профилирования и информацией об
        /// ошибках распознавания методов.
        /// </summary>
        /// <param name="message">Сообщение, описывающее ошибку.</param>
        /// <param name="profilingUnitType">
        /// Базовый тип элементов профилирования.
        /// </param>
        /// <param name="validationErrors">
        /// Информацией об ошибках распознавания методов.
        /// </param>
        public ProfilingUnitTypeException(
            string message,
            string profilingUnitType,
            params string[] validationErrors) : base(message)
        {
            this.profilingUnitType = profilingUnitType;
            // The caller's array is kept by reference, not copied. Omitting the params argument
            // gives an empty array, while an explicit null stays null; the message builder treats
            // both as "no errors".
            this.validationErrors = validationErrors;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/> с заданным сообщением об
        /// ошибке и ссылкой на внутреннее исключение, которое является
        /// причиной данного исключения.
        /// </summary>
        /// <param name="message">Сообщение, описывающее ошибку.</param>
        /// <param name="innerException">
        /// Исключение, вызвавшее текущее исключение.
        /// </param>
        public ProfilingUnitTypeException(string message,
            Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/> с заданным сообщением об
        /// ошибке, ссылкой на внутреннее исключение, которое является
        /// причиной данного исключения, базовым типом элементов
        /// профилирования и информацией об
        /// ошибках распознавания методов.
        /// </summary>
        /// <param name="message">Сообщение, описывающее ошибку.</param>
        /// <param name="innerException">
        /// Исключение, вызвавшее текущее исключение.
        /// </param>
        /// <param name="profilingUnitType">
        /// Базовый тип элементов профилирования.
        /// </param>
        /// <param name="validationErrors">
        /// Информацией об ошибках распознавания методов.
        /// </param>
        public ProfilingUnitTypeException(string message,
            Exception innerException, string profilingUnitType,
            params string[] validationErrors)
            : base(message, innerException)
        {
            this.profilingUnitType = profilingUnitType;
            this.validationErrors = validationErrors;
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса
        /// <see cref="ProfilingUnitTypeException"/> с сериализованными
        /// данными.
        /// </summary>
        /// <param name="info">
        /// Объект <see cref="SerializationInfo"/>, содержащий
        /// сериализованные данные объекта, выбрасывающего исключение.
        /// </param>
        /// <param name="context">
        /// Объект <see cref="StreamingContext"/>, содержащий контекстную
        /// информацию об источнике или назначении.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Значение параметра <paramref name="info"/> равно
        /// <see langword="null"/>.
        /// </exception>
        /// <exception cref="SerializationException">
        /// Ошибка при сериализации имени класса.
        /// </exception>
        [System.Security.SecuritySafeCritical]
        protected ProfilingUnitTypeException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
            // These keys must match those written in GetObjectData. Renaming either one stops data
            // serialized under the old name from being read back.
            profilingUnitType = info.GetString("puType");
            validationErrors = (string[])info.GetValue("puErrors",
                typeof(string[]));
        }

        /// <summary>
        /// Возвращает базовый тип элемента профилирования,
        /// вызвавший ошибку.
        /// </summary>
        /// <value>Базовый тип элемента профилирования.</value>
        public string ProfilingUnitType
        {
            get
            {
                return profilingUnitType;
            }
        }

        /// <summary>
        /// Возвращает сообщение об ошибке.
        /// </summary>
        /// <value>Сообщение об ошибке.</value>
        public override string Message
        {
            get
            {
                // The message is built once on first read and then cached. The fields it depends
                // on are readonly, so the cache is not rebuilt later.
                SetMessageField();
                return message;
            }
        }

        /// <summary>
        /// При переопределении в производном классе устанавливает объект
        /// <see cref="SerializationInfo"/> с данными о родительском
        /// исключении.
        /// </summary>
        /// <param name="info">
        /// Объект <see cref="SerializationInfo"/>, который содержит
        /// сериализованный объект, созданный в результате возникновения
        /// исключения.
        /// </param>
        /// <param name="context">
        /// Объект <see cref="StreamingContext"/>, который содержит
        /// контекстные сведения об источнике или цели.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Значение параметра <paramref name="info"/> равно
        /// <see langword="null"/>.
        /// </exception>
        [System.Security.SecurityCritical]
        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // Base data is written first so that the base deserialization constructor finds its
            // own entries.
            base.GetObjectData(info, context);
            info.AddValue("puType", profilingUnitType);
            info.AddValue("puErrors", validationErrors);
        }

        private void SetMessageField()
        {
            StringBuilder es = new StringBuilder();
            if (message == null)
            {
                string tempMessage = base.Message;
                // A default text is built only when the base message is null, empty or whitespace.
                // With no errors it reads "Некорректный базовый тип [Foo] элемента
                // профилирования." With errors it drops "Некорректный", because the error list
                // follows.
                if (string.IsNullOrWhiteSpace(tempMessage))
                {
                    if (validationErrors == null || validationErrors.Length == 0)
                    {
                        es.Append("Некорректный базовый ");
                    }
                    else
                    {
                        es.Append("Базовый ");
                    }

                    if (profilingUnitType == null)
                    {
                        es.Append("тип элемента профилирования");
                    }
                    else
                    {
                        es.Append("тип [");
                        es.Append(profilingUnitType);
                        es.Append("] элемента профилирования");
                    }
                }
                else
                {
                    es.Append(tempMessage);
                }

                // The builder always holds at least one non-whitespace character here, so this
                // loop stops before index 0. Only spaces are trimmed; tabs and line breaks are
                // kept.
                int j = es.Length - 1;
                while (es[j] == ' ')
                {
                    j--;
                }
                if (j + 1 != es.Length)
                {
                    es.Length = j + 1;
                }
                // The result ends in exactly one added period: "Bad type  " becomes "Bad type.",
                // and "Bad type." is left as is.
                if (es[es.Length - 1] != '.')
                {
                    es.Append(".");
                }

                if (validationErrors == null || validationErrors.Length == 0)
                {
                    message = es.ToString();
                }
                else if (validationErrors.Length == 1)
                {
                    es.Append(" Ошибка в определении метода: ");
                    es.Append(validationErrors[0]);
                    es.Append(".");
                    message = es.ToString();
                }
                else
                {
                    // With two or more errors, each one goes on its own line indented by three
                    // spaces. The message then ends with a line break, and a null entry yields an
                    // empty line.
                    es.AppendLine(" Ошибки в определении метода: ");
                    foreach (string t in validationErrors)
                    {
                        es.Append("   ");
                        es.AppendLine(t);
                    }
                    message = es.ToString();
                }
            }
        }
    }
}
