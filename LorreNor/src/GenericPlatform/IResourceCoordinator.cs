using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Управление одним ресурсом в прикладной подсистеме управления ресурсами.
    /// </summary>
    public interface IResourceCoordinator
    {
        /// <summary>
        /// Имя ресурса к которому контролируется доступ.
        /// </summary>
        string ResourceName { get; }

        /// <summary>Получить контроллер для контекста использования ресурса.</summary>
        /// <param name="resourceUsageContext">Контекст использования ресурса.</param>
        /// <returns>Контроллер использования ресурса.</returns>
        ResourceController<ResourceUsageContext> GetResourceController(ResourceUsageContext resourceUsageContext);

        /// <summary>Получить менеджер задачи для контекста использования ресурса.</summary>
        /// <param name="serviceProvider">Ссылка на контекст выполнения задачи.</param>
        /// <param name="resourceUsageContext">Контекст использования ресурса.</param>
        /// <param name="resourceController">Контроллер использования ресурса.</param>
        /// <returns>Менеджер задачи использования ресурса.</returns>
        IResourceManagedTask<ResourceUsageContext> GetTaskController(
            IServiceProvider serviceProvider,
            ResourceUsageContext resourceUsageContext,
            ResourceController<ResourceUsageContext> resourceController);
    }
}
