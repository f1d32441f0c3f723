using System;

using LorreNor.Shared;

#pragma warning disable 1591, 419
namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Runtime-окружение элемента задач.
    /// </summary>
    public class GenericUserTaskEnvironment
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericUserTaskEnvironment"/> class.
        /// </summary>
        /// <param name="userTaskNode">Элемент задач.</param>
        /// <param name="services">Сервисы доступные в данном контексте.</param>
        /// <param name="namedParameters">Именованные объекты доступные в данном контексте.</param>
        /// <param name="callContext">Контекст для распаковки генерируемых аспектов при вызове элемента задачи.</param>
        internal GenericUserTaskEnvironment(GenericUserTaskNode userTaskNode, IReadOnlyServiceCollection services, IReadonlyNamedParameters namedParameters, IDataContext callContext)
        {
            // The node and services are required, while the named parameters and call context may
            // be null.
            this.UserTaskNode = userTaskNode ?? throw new ArgumentNullException(nameof(userTaskNode));
            this.Services = services ?? throw new ArgumentNullException(nameof(services)); 
            this.NamedParameters = namedParameters;
            this.CallContext = callContext;
        }

        /// <summary>
        /// Элемент задач.
        /// </summary>
        public GenericUserTaskNode UserTaskNode { get; }

        /// <summary>
        /// Элементы и сервисы доступные в данном контексте.
        /// </summary>
        public IReadOnlyServiceCollection Services { get; }

        /// <summary>
        /// Именованные объекты доступные в данном контексте.
        /// </summary>
        internal IReadonlyNamedParameters NamedParameters { get; }

        /// <summary>
        /// Контекст для распаковки генерируемых аспектов при вызове элемента задачи.
        /// </summary>
        internal IDataContext CallContext { get; }
    }
}
