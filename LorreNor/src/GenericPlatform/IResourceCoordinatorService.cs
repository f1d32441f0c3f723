namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Сервис, предоставляющий доступ к сервису управления ресурсами.
    /// </summary>
    public interface IResourceCoordinatorService
    {
        /// <summary>
        /// Попытаться получить управляющий ресурсом по контексту ресурса использования ресурса.
        /// </summary>
        /// <param name="resourceContext">Контекст ресурса.</param>
        /// <param name="coordinator">Найденный управляющий ресурсом.</param>
        /// <returns>Признак успешного завершения операции.</returns>
        bool TryGetResourceCoordinator(ResourceContext resourceContext, out IResourceCoordinator coordinator);

        /// <summary>
        /// Получить управляющий ресурсом по контексту использования ресурса.
        /// </summary>
        /// <param name="resourceContext">Контекст использования ресурса.</param>
        /// <returns>Управляющий ресурсом.</returns>
        IResourceCoordinator GetResourceCoordinator(ResourceContext resourceContext);
    }
}
