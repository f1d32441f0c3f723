using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Результат выполнения задачи
    /// </summary>
    [Serializable]
    internal class GenericPlatformPerformResult
    {
        /// <summary>
        /// Не определено
        /// </summary>
        public static readonly GenericPlatformPerformResult Unspecified = new GenericPlatformPerformResult();

        /// <summary>
        /// <para>Конструктор для Unspecified и наследников.</para>
        /// </summary>
        protected GenericPlatformPerformResult() {}

        /// <summary>
        /// <para>Конструктор.</para>
        /// </summary>
        /// <param name="exception">Исключение приведшее к неуспеху</param>
        public GenericPlatformPerformResult(Exception exception)
        {
            // Exception stays null for Unspecified and for results built with the protected
            // constructor. IsUnspecified holds only for the Unspecified instance itself, compared
            // by reference, unless a derived type overrides it.
            Exception = exception;
        }

        /// <summary>
        /// Исключение приведшее к неуспеху
        /// </summary>
        public Exception Exception { get; }

        /// <summary>
        /// Не определено
        /// </summary>
        public virtual bool IsUnspecified => ReferenceEquals(this, Unspecified);
    }
}
