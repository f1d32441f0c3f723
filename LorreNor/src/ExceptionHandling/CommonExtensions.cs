namespace LorreNor.ExceptionHandling
{
    using System;

    /// <summary>
    /// The searches follow only the InnerException chain, not every inner exception of an
    /// AggregateException.
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// Получить исключение определенного типа.
        /// </summary>
        /// <typeparam name="TException">Тип исключения для поиска</typeparam>
        /// <param name="exception">Исходное исключение.</param>
        /// <returns>Исключение или null.</returns>
        public static TException AsException<TException>(this Exception exception)
            where TException : Exception
        {
            Exception e = exception;
            // At most 10 links of the chain are checked, starting with the given exception, so
            // deeper exceptions are not found.
            int i = 10;
            while (i > 0 && null != e)
            {
                // A subclass of TException also matches; the outermost match is returned.
                TException retval = e as TException;
                if (retval != null)
                    return retval;

                e = e.InnerException;
                i--;
            }

            return null;
        }

        /// <summary>
        /// Исключение определенного типа.
        /// </summary>
        /// <typeparam name="TException">Тип исключения для поиска</typeparam>
        /// <param name="exception">Исходное исключение.</param>
        /// <returns>true - определенного типа, false - нет.</returns>
        public static bool IsException<TException>(this Exception exception)
            where TException : Exception
        {
            Exception e = exception;
            // Uses the same 10-link limit as AsException, so both methods agree on what they find.
            int i = 10;
            while (i > 0 && null != e)
            {
                if (e is TException)
                    return true;

                e = e.InnerException;
                i--;
            }

            return false;
        }
    }
}
