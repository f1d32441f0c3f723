using LorreNor.Instrumentation;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.GenericHost
{
    /// <summary Date="2019-01-30">
    /// Набор настроек для создания песочницы 
    /// </summary>
    [DebuggerDisplay("SandboxSettings: {Name}({StrategyChain}),  SandboxEnvi:{SandboxEnvi}, BaseEnviAddress:{BaseEnviAddress}")]
    public sealed class SandboxSettings
    {
        /// <summary>
        /// name and chain are never empty; settings may be null, and then every policy getter
        /// throws NullReferenceException.
        /// </summary>
        private readonly string name;
        private readonly string strategyChain;
        private readonly Dictionary<string, string> settings;

        /// <summary>
        /// Инициализация экземпляра класса
        /// </summary>
        /// <param name="name">Имя песочницы только в этом контексте хоста</param>
        /// <param name="chain">Стратегия создания объектов по умолчанию для песочницы, дополнительная стратегия создания объектов домена может быть определена в контексте выполнения сценария</param>
        /// <param name="settings">Набор параметров создания для заданной стратегии</param>
        /// <exception cref="ArgumentNullException">Имя песочницы не определено; Цепочка стратегий не определена</exception>
        public SandboxSettings(string name, string chain, Dictionary<string, string> settings)
        {
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            if (string.IsNullOrEmpty(chain)) throw new ArgumentNullException("chain");
            this.name = name;
            this.strategyChain = chain;
            this.settings = settings ;
        }

        /// <summary>
        /// Имя песочницы
        /// </summary>
        public string Name => name;

        /// <summary>
        /// Стратегия создания объектов по умолчанию для песочницы, дополнительная стратегия создания объектов домена может быть определена в контексте выполнения сценария
        /// </summary>
        public string StrategyChain => strategyChain;

        /// <summary>
        /// Адрес настроек песочницы 
        /// </summary>
        /// <exception cref="ArgumentException">Политика не определена</exception>
        [RealtimeMonitoringIgnore]
        public string SandboxEnvi => GetPolicyValue("SandboxEnvi");

        /// <summary>
        /// Адрес настроек хоста 
        /// </summary>
        /// <exception cref="ArgumentException">Политика не определена</exception>
        [RealtimeMonitoringIgnore]
        public string SandboxHostRoleEnvi => GetPolicyValue("SandboxHostRoleEnvi");

        /// <summary>
        /// Адрес стандартного (базового) объекта среды
        /// </summary>
        /// <exception cref="ArgumentException">Политика не определена</exception>
        [RealtimeMonitoringIgnore]
        public string BaseEnviAddress => GetPolicyValue("BaseEnviAddress");
        /// <summary>
        /// Read from the "HostConfiguration" key, which differs from the property name.
        /// </summary>
        [RealtimeMonitoringIgnore]
        public string HostConfigAddress => GetPolicyValue("HostConfiguration");

        /// <summary>
        /// Имя шаблона песочницы, если задачи определены шаблоном
        /// </summary>
        /// <exception cref="ArgumentException">Политика не определена</exception>
        [RealtimeMonitoringIgnore]
        public string TemplateName => GetPolicyValue("TemplateName");


        /// <summary>
        /// Адрес шаблона песочницы, если задачи определены шаблоном
        /// </summary>
        /// <exception cref="ArgumentException">Политика не определена</exception>
        [RealtimeMonitoringIgnore]
        public string TemplateAddress => GetPolicyValue("TemplateAddress");

        /// <summary>
        /// A missing key throws ArgumentException, so each policy getter fails rather than
        /// returning null; a stored null value is returned as is.
        /// </summary>
        private string GetPolicyValue(string policyName)
        {
            string retVal;
            if (settings.TryGetValue(policyName, out retVal))
                return retVal;
            throw new ArgumentException("Политика с именем [" + policyName + "] не определена");
        }
    }
}
