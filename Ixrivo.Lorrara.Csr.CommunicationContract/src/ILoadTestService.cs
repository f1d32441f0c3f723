using System.ServiceModel;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Сервис предназначен для создания контейнеров и выполнения различных процессов для последующего их использования в нагрузочном тестировании.
    /// </summary>
    [LorreNor.ProcessFlow.ProcessFlowCommunicationContract("LoadTestService")]
    public interface ILoadTestService
    {
        /// <summary>
        /// Создает операции для каждого типа и создает на них контейнеры.
        /// Формат содержимого контейнеров описан в соотвествующих процессах.
        /// </summary>
        /// <param name="loadTestNastr">Параметры запуска</param>
        void StartTest(LoadTestNastr loadTestNastr);

        /// <summary>
        /// Создает операции для каждого типа и создает на них контейнеры.
        /// Формат содержимого контейнеров описан в соотвествующих процессах.
        /// </summary>
        /// <param name="loadTestNastr">Параметры запуска</param>
        void StartTestWorkVx(LoadTestNastr loadTestNastr);
    }
}
