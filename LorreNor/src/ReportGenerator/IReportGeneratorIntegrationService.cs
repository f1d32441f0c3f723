using LorreNor.Catalog;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Сервис интеграции для инкапсуляции логики работы с
    /// информационными системами
    /// </summary>
    public interface IReportGeneratorIntegrationService
    {
        //
        // Factory Layer
        //

        //
        // Вызывается из дистрибутивов каналов фабрикой
        // После регистрации connection task будет закрыт, при выгрузке канала будет
        // вызван метод UnregisterChannel.
        //

        // Публикация движка в системе

        void RegisterReportGenerator(IReportGeneratorInternalService internalService);

        // Снятие движка с публикации 

        void UnregisterReportGenerator(IReportGeneratorInternalService internalService);
    }
}
