namespace LorreNor.GenericPlatform.Entities
{
    using System;

    /// <summary>
    /// Определяет представление аспекта данных.
    /// </summary>
    public abstract class Aspect : IComparable<Aspect>, IAspect, IFormattable
    {
        internal Aspect()
        { }

        /// <summary>
        /// Метод создает аспект.
        /// </summary>
        /// <param name="kind">Вид аспекта.</param>
        /// <param name="key">Ключ аспекта.</param>
        /// <param name="value">Значение аспекта.</param>
        /// <typeparam name="TValue">Тип значения.</typeparam>
        /// <returns>Созданный аспект.</returns>
        public static IAspect<TValue> Create<TValue>(string kind, string key, TValue value)
        {
            return new TypedAspect<TValue>(kind, key, value);
        }

        /// <summary>
        /// Метод создает аспект.
        /// </summary>
        /// <param name="kind">Вид аспекта.</param>
        /// <param name="key">Ключ аспекта.</param>
        /// <param name="value">Значение аспекта.</param>
        /// <param name="priority">Приоритет аспекта.</param>
        /// <typeparam name="TValue">Тип значения.</typeparam>
        /// <returns>Созданный аспект.</returns>
        public static IAspect<TValue> Create<TValue>(string kind, string key, TValue value, int priority)
        {
            // Priority 0 is the base default, so no separate priority field is stored for it.
            if (priority == 0)
            {
                return new TypedAspect<TValue>(kind, key, value);
            }
            else
            {
                return new TypedAspectWithPriority<TValue>(kind, key, value, priority);
            }
        }

        /// <summary>
        /// Метод создает аспект.
        /// </summary>
        /// <param name="kind">Вид аспекта.</param>
        /// <param name="key">Ключ аспекта.</param>
        /// <param name="value">Значение аспекта.</param>
        /// <param name="converter">Конвертер.</param>
        /// <typeparam name="TValue">Тип значения.</typeparam>
        /// <returns>Созданный аспект.</returns>
        public static IAspect<TValue> Create<TValue>(
            string kind,
            string key,
            TValue value,
            Func<TValue, object> converter)
        {
            // With no converter, ConvertedValue equals the raw value.
            if (converter == null)
            {
                return new TypedAspect<TValue>(kind, key, value);
            }
            else
            {
                return new TypedAspectWithConverter<TValue>(kind, key, value, converter);
            }
        }

        /// <summary>
        /// Метод создает аспект.
        /// </summary>
        /// <param name="kind">Вид аспекта.</param>
        /// <param name="key">Ключ аспекта.</param>
        /// <param name="value">Значение аспекта.</param>
        /// <param name="priority">Приоритет аспекта.</param>
        /// <param name="converter">Конвертер.</param>
        /// <typeparam name="TValue">Тип значения.</typeparam>
        /// <returns>Созданный аспект.</returns>
        public static IAspect<TValue> Create<TValue>(
            string kind,
            string key,
            TValue value,
            int priority,
            Func<TValue, object> converter)
        {
            // Picks the smallest subtype that still carries the given priority and converter. The
            // result behaves the same as the fuller forms.
            if (priority == 0)
            {
                if (converter == null)
                {
                    return new TypedAspect<TValue>(kind, key, value);
                }
                else
                {
                    return new TypedAspectWithConverter<TValue>(kind, key, value, converter);
                }
            }
            else
            {
                if (converter == null)
                {
                    return new TypedAspectWithPriority<TValue>(kind, key, value, priority);
                }
                else
                {
                    return new TypedAspectWithPriorityAndConverter<TValue>(kind, key, value, priority, converter);
                }
            }
        }

        /// <summary>
        /// Получает значение аспекта.
        /// </summary>
        public abstract object AspectValue { get; }

        /// <summary>
        /// Получает конвертированное значение.
        /// </summary>
        public abstract object ConvertedValue { get; }
        
        /// <summary>
        /// Получает ключ аспекта.
        /// </summary>
        public string AspectKey { get; protected set; }
        
        /// <summary>
        /// Получает вид аспекта.
        /// </summary>
        public string AspectKind { get; protected set; }

        /// <summary>
        /// Получает приоритет аспекта.
        /// </summary>
        public virtual int Priority => 0;
        
        /// <summary>
        /// Получает текстовое представление значения аспекта.
        /// </summary>
        /// <returns>Текстовое представление значения аспекта.</returns>
        public virtual string GetStringValue()
        {
            object value = this.ConvertedValue;
            // A null converted value gives an empty string, not null.
            return value == null ? String.Empty : value.ToString();
        }
        
        /// <summary>
        /// Получает текстовое представление значения аспекта.
        /// </summary>
        /// <param name="format">Формат.</param>
        /// <param name="formatProvider">Поставщик информации о формате.</param>
        /// <returns>Текстовое представление значения аспекта.</returns>
        public virtual string GetStringValue(string format, IFormatProvider formatProvider)
        {
            object value = this.ConvertedValue;
            IFormattable formattable = value as IFormattable;
            if (formattable != null)
            {
                return formattable.ToString(format, formatProvider);
            }
            else
            {
                return value == null ? String.Empty : value.ToString();
            }
        }

        /// <summary>Возвращает текстовое представление значения аспекта.</summary>
        /// <returns>Текстовое представление значения аспекта.</returns>
        public override string ToString()
        {
            // A converter or ToString that throws falls back to the type name, so ToString never
            // throws from this path.
            try
            {
                return this.GetStringValue();
            }
            catch(Exception)
            {
                return base.ToString();
            }
        }

        /// <summary>
        /// Сравнивает текущий объект с другим объектом того же типа.
        /// </summary>
        /// <returns>
        /// Число со знаком, указывающее относительные значения этого объекта и параметра other.
        /// </returns>
        /// <param name="other">Объект для сравнения с этим объектом.</param>
        public virtual int CompareTo(Aspect other)
        {
            // Only priority is compared, so aspects with different values and equal priority
            // compare as 0. Any non-null value ranks above null.
            if (this == other)
            {
                return 0;
            }

            if (other == null)
            {
                return 1;
            }

            return Priority.CompareTo(other.Priority);
        }

        /// <summary>
        /// Конвертирует значение аспекта в формат, соответствующий аспекту.
        /// </summary>
        /// <param name="format">Формат.</param>
        /// <param name="formatProvider">Поставщик информации о формате.</param>
        /// <returns>Конвертированное значение согласно формату.</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            try
            {
                return this.GetStringValue(format, formatProvider);
            }
            catch (Exception)
            {
                return base.ToString();
            }
        }        
        
        private class TypedAspect<TValue> : Aspect, IAspect<TValue>
        {
            public TypedAspect(string kind, string key, TValue typedValue)
            {
                this.AspectKind = kind;
                this.AspectKey = key;
                this.TypedValue = typedValue;
            }

            public override object AspectValue => this.TypedValue;
            
            public override object ConvertedValue => this.TypedValue;

            public TValue TypedValue { get; }
        }
        
        private class TypedAspectWithConverter<TValue> : TypedAspect<TValue>
        {
            private readonly Func<TValue, object> converter;

            public TypedAspectWithConverter(string kind, string key, TValue typedValue, Func<TValue, object> converter)
                : base(kind, key, typedValue)
            {
                this.converter = converter;
            }

            /// <summary>
            /// The converter runs on every read. Its result is not cached.
            /// </summary>
            public override object ConvertedValue => this.converter(this.TypedValue);
        }

        private class TypedAspectWithPriority<TValue> : TypedAspect<TValue>
        {
            private readonly int priority;

            public TypedAspectWithPriority(string kind, string key, TValue typedValue, int priority)
                : base(kind, key, typedValue)
            {
                this.priority = priority;
            }

            public override int Priority => this.priority;
        }

        private class TypedAspectWithPriorityAndConverter<TValue> : TypedAspect<TValue>
        {
            private readonly int priority;
            private readonly Func<TValue, object> converter;

            public TypedAspectWithPriorityAndConverter(string kind, string key, TValue typedValue, int priority, Func<TValue, object> converter)
                : base(kind, key, typedValue)
            {
                this.priority = priority;
                this.converter = converter;
            }

            public override int Priority => this.priority;

            public override object ConvertedValue => this.converter(this.TypedValue);
        }
    }
}
