using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Контроллер использования ресурса.
    /// </summary>
    /// <typeparam name="TContext">Тип контекста использования ресурса.</typeparam>
    internal interface IResourceController<in TContext>
    {
        /// <summary>
        /// Войти в использование ресурса.
        /// </summary>
        /// <param name="context">Контекст использования ресурса.</param>
        /// <param name="testCanExecute">Проверка возможности выполнения.</param>
        /// <returns>Метка входа.</returns>
        ResourceControllerCookie Enter(TContext context, Func<bool> testCanExecute);

        /// <summary>
        /// Начать выполнение по метке входа.
        /// </summary>
        /// <param name="cookie">Метка входа.</param>
        void StartExecuting(ResourceControllerCookie cookie);

        /// <summary>
        /// Выйти из использования ресурса.
        /// </summary>
        /// <param name="cookie">Метка входа.</param>
        /// <param name="executing">Признак выполнения.</param>
        void Exit(ResourceControllerCookie cookie, int executing);

        /// <summary>
        /// Получить информацию об использовании ресурса.
        /// </summary>
        /// <returns>Информация об использовании ресурса.</returns>
        ResourceControllerUsageInfo GetUsageInfo();
    }
}
