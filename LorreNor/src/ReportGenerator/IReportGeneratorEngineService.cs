namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Логика движка не предполагает
    /// внешнего поведения.
    /// </summary>
    internal interface IReportGeneratorEngineService
    {
        /// <summary>
        /// Only lifecycle hooks are exposed. The engine offers callers no other behaviour.
        /// </summary>
        void Starting();
        void Stopping();
    }
}
