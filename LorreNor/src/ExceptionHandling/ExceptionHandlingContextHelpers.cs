namespace LorreNor.ExceptionHandling
{
    using LorreNor.Shared;

    public static class ExceptionHandlingContextHelpers
    {
        /// <summary>
        /// Получить из <see cref="LorreNor.Shared.IStrategyContext"/> контекст <see cref="LorreNor.ExceptionHandling.IExceptionHandlingContext"/>.
        /// </summary>
        /// <param name="context">Контекст.</param>
        /// <returns>Контекст обработки исключений.</returns>
        public static IExceptionHandlingContext GetExceptionHandlingContext(this IStrategyContext context)
        {
            // Throws InvalidCastException if Existing holds some other type. A null context throws
            // NullReferenceException rather than ArgumentNullException.
            return (IExceptionHandlingContext)context.Existing;
        }
    }
}
