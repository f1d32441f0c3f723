using System.Threading;

using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис работы со задачами, способными к самостоятельному исполнению.
    /// </summary>
    public interface IStandaloneExecutableTasksService
    {
        /// <summary>
        /// Регистрация задачи, исполняемой в отдельном потоке.
        /// </summary>
        /// <param name="task">Регистрируемая задача.</param>
        void RegisterTask(ExecutableTask task);

        /// <summary>
        /// Делегат исполнения задачи.
        /// </summary>
        /// <param name="services">Исполняющая среда.</param>
        /// <param name="cancellationToken">Токен отмены.</param>
        public delegate void ExecutableTask(IReadOnlyServiceCollection services, CancellationToken cancellationToken);
    }
}
