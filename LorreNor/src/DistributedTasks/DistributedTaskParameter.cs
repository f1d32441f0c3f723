using System;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Именованный параметр распределенной задачи.
    /// </summary>
    public abstract class DistributedTaskParameter
    {
        /// <summary>
        /// Names must be non-blank; they are used as dictionary keys and as the transport key
        /// suffix in DistributedTaskParameters.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Инициализирует экземпляр <see cref="DistributedTaskParameter"/>.
        /// </summary>
        /// <param name="name">
        /// Наименование параметра.
        /// </param>
        protected DistributedTaskParameter(string name)
        {
            if (String.IsNullOrWhiteSpace(name))
                throw new ArgumentNullException("name");

            this.name = name;
        }

        #region Public Properties

        /// <summary>
        /// Gets имя параметра.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets или sets значение параметра.
        /// </summary>
        public abstract object ObjectValue { get; set; }

        /// <summary>
        /// Gets тип значения параметра.
        /// </summary>
        public abstract Type Type { get; }

        #endregion

        /// <summary>
        /// Производит проверку объектного значения.
        /// </summary>
        /// <param name="objectValue">
        /// Проверяемое значение.
        /// </param>
        /// <param name="validator">
        /// Способ проверки.
        /// </param>
        /// <returns>
        /// Возвращает true - если проверка прошла успешно; иначе false.
        /// </returns>
        public abstract bool ValidateObject(object objectValue, DistributedTaskParameterValidator validator);
    }

    /// <summary>
    /// Типизированный именованный параметр распределённой задачи.
    /// </summary>
    /// <typeparam name="TType">
    /// Тип значения параметра.
    /// </typeparam>
    public class DistributedTaskParameter<TType> : DistributedTaskParameter
    {
        /// <summary>
        /// Starts at default(TType) and bypasses Validate, so an unset parameter may hold a value
        /// that Validate would reject.
        /// </summary>
        private TType typedValue;

        /// <summary>
        /// Инициализирует экземпляр <see cref="DistributedTaskParameter{TType}"/>.
        /// </summary>
        /// <param name="name">
        /// Наименование параметра.
        /// </param>
        public DistributedTaskParameter(string name)
            : base(name)
        {
        }

        #region Others Properties

        /// <summary>
        /// Gets or sets значение параметра.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// Указано недопустимое значение.
        /// </exception>
        public override object ObjectValue
        {
            get
            {
                return typedValue;
            }

            // The cast throws InvalidCastException for a wrong type, and NullReferenceException
            // for null when TType is a value type, before validation runs.
            set
            {
                TypedValue = (TType)value;
            }
        }

        /// <summary>
        /// Gets тип <see cref="TType"/> значения параметра.
        /// </summary>
        public override Type Type
        {
            get
            {
                return typeof(TType);
            }
        }

        /// <summary>
        /// Gets or sets типизированное значение параметра.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// Указано недопустимое значение.
        /// </exception>
        public TType TypedValue
        {
            get
            {
                return typedValue;
            }

            // Every assignment passes through Validate; an invalid value throws and the stored
            // value stays unchanged.
            set
            {
                string errorMessage;
                if (!Validate(value, out errorMessage))
                    throw new ArgumentException(errorMessage, "value");

                typedValue = value;
            }
        }

        #endregion

        /// <summary>
        /// Checks a candidate value without storing it; failures are reported to the validator,
        /// which decides whether processing may continue.
        /// </summary>
        public override bool ValidateObject(object objectValue, DistributedTaskParameterValidator validator)
        {
            TType typedObject;
            // A failed cast is reported as a type inconsistency rather than thrown, so one bad
            // transported value does not abort the whole update.
            try
            {
                typedObject = (TType)objectValue;
            }
            catch
            {
                // No error message is passed for a type mismatch; only value validation supplies
                // one.
                validator.CheckContinuePolicy(this, DistributedTaskParameterValidatorEvents.TypeInconsistenceError, null);
                return false;
            }

            string errorMessage;
            if (Validate(typedObject, out errorMessage))
                return true;

            validator.CheckContinuePolicy(this, DistributedTaskParameterValidatorEvents.ValueValidationError, errorMessage);
            return false;
        }

        /// <summary>
        /// Производит проверку нового типизированного значения параметра.
        /// </summary>
        /// <remarks>
        /// При необходимости, в производном классе этот метод перегружается для того,
        /// чтобы установить правила проверки вводимых значений.
        /// </remarks>
        /// <param name="value">
        /// Проверяемое значение параметра.
        /// </param>
        /// <param name="errorMessage">
        /// В случае неуспеха - сообщение о причинах неудачи.
        /// </param>
        /// <returns>
        /// True - если переданное значение корректно.
        /// </returns>
        public virtual bool Validate(TType value, out string errorMessage)
        {
            // По умолчанию никакая проверка не осуществляется.
            errorMessage = null;
            // Derived parameters override this to restrict values; the base accepts everything,
            // including null and default.
            return true;
        }
    }
}
