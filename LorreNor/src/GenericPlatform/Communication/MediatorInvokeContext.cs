namespace LorreNor.GenericPlatform.Communication
{
    /// <summary>Контекст вызова удалённого сервиса обобщённой платформы</summary>
    internal static class MediatorInvokeContext
    {
        /// <summary>Статическое имя контекста вызова удалённого сервиса обобщённой платформы</summary>
        private const string ContextName = "LorreNor.GenericPlatform.MediatorInvokeContext";

        /// <summary>Статическое имя заголовка вызова для передачи адреса вызывающей стороны</summary>
        private const string CallerAddressHeader = "ca";

        /// <summary>Записать в вызов адрес вызывающей стороны</summary>
        /// <param name="context">Вызов</param>
        /// <param name="callerAddress">Адрес вызывающей стороны</param>
        public static void SetCallerAddress(InvokeContext context, string callerAddress)
        {
            // Stored under its own context name, so the short header name cannot clash with the
            // controller's headers.
            context.SetStringValue(ContextName, CallerAddressHeader, callerAddress);
        }

        /// <summary>Получить из вызова адрес вызывающей стороны</summary>
        /// <param name="invokeContext">Вызов</param>
        /// <returns>Адрес вызывающей стороны</returns>
        public static string GetCallerAddress(InvokeContext invokeContext)
        {
            return invokeContext.GetValue<string>(ContextName, CallerAddressHeader);
        }
    }
}
