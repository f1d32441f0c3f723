using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericHost {
    /// <summary>
    /// Реализация интерфейса <see cref="ISandboxControllerService"/> контролирующего работу пулов песочниц.
    /// Производит создание песочниц согласно конфигурации.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "class instatiated by reflection")]
    internal sealed class SandboxControllerWorkerService : EngineWorkerBase, ISandboxControllerService {
        private readonly SandboxInfrastructure sandboxInfrastructure;
        private readonly IInstrumentationService instrumentationService;

        private const string StrInstrumentation = "Core-Sandbox-SandboxController";

        /// <summary>
        /// MaxIterationTime is not read in the methods here.
        /// </summary>
        private static readonly TimeSpan MaxIterationTime = TimeSpan.FromMinutes(1);

        public SandboxControllerWorkerService(SandboxInfrastructure sandboxInfrastructure) {
            this.sandboxInfrastructure = sandboxInfrastructure ?? throw new ArgumentNullException(nameof(sandboxInfrastructure));

            // The instrumentation service is taken once from the root environment when the service
            // is built.
            this.instrumentationService = this.sandboxInfrastructure.RootEnvironment.InstrumentationService;
        }

        /// <summary>Переопределяемый метод, создающий песочницы после загрузки</summary>
        /// <param name="signals">Сигнал для проверки логического процесса работы сервиса</param>
        /// <returns>Возвращает Внутренний рабочий результат сервиса</returns>
        protected override EngineWorkerCallResult OnPostLoadingInternal(StatusSignals signals) {
            try {
                // Sandboxes are created after loading, not at start.
                this.sandboxInfrastructure.CreateDomainSandboxes();
            } catch (Exception ex) {
                var entry = this.instrumentationService.CreateProfilingEntry(TraceEventType.Error, 2, StrInstrumentation + "-CreateSandboxes", 0);
                entry.SetMessage("Не удалось создать песочницы");
                entry.AddMonitoringItem("Exception", ex);
                this.instrumentationService.Write(entry);
                // Any failure is written as an error entry and returns Abort instead of
                // rethrowing, so the host sees a result code rather than an exception.
                return EngineWorkerCallResult.Abort;
            }
            return EngineWorkerCallResult.Complete;
        }

        /// <summary>Переопределяемый метод запуска</summary>
        /// <param name="signals">Сигнал для проверки логического процесса работы сервиса</param>
        /// <returns>Возвращает Внутренний рабочий результат сервиса</returns>
        protected override EngineWorkerCallResult OnStartingInternal(StatusSignals signals) {
            // Start and stop do no work; sandboxes are released elsewhere.
            return EngineWorkerCallResult.Complete;
        }

        /// <summary>Переопределяемый метод остановки</summary>
        /// <param name="signals">Сигнал для проверки логического процесса работы сервиса</param>
        /// <returns>Возвращает Внутренний рабочий результат сервиса</returns>
        protected override EngineWorkerCallResult OnStoppingInternal(StatusSignals signals) {
            return EngineWorkerCallResult.Complete;
        }
    }
}
