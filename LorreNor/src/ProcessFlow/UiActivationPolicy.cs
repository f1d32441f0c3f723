using System;
using System.ComponentModel;
using LorreNor.ProcessFlow;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Политика настройки активации запущенных ранее шагов бизнес-процесса.
    /// </summary>
    [ProcessFlowPolicy(Filter = "type=Step&ServicingType=ManualCallingServicing&ServicingType=ManualServicing")]
    [Serializable]
    [Description("Политика активации запущенного ранее задания.")]
    public sealed class UiActivationPolicy : Policy
    {
        /// <summary>
        /// Инициализации
        /// </summary>
        public UiActivationPolicy()
            : base("UiActivationPolicy")
        {
        }
        /// <summary>
        /// Имя команды для активации задания
        /// </summary>
        [Description("Имя команды для активации задания")]
        public String ActivationCommandName { get; set; }
    }
}
