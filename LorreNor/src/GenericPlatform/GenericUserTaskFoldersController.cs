namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Контроллер контейнеров задач.
    /// </summary>
    public abstract class GenericUserTaskFoldersController : GenericUserTaskController
    {
        /// <summary>
        /// Создаёт дочерний контейнер задач.
        /// </summary>
        /// <param name="parentFolder">Родительский контейнер.</param>
        /// <param name="displayName">Отображаемое имя.</param>
        /// <param name="description">Описание.</param>
        /// <returns>Созданный контейнер.</returns>
        protected static GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string displayName, string description)
        {
            // The cast throws InvalidCastException for any folder type other than the internal
            // one. The order defaults to 0 and the policy to the empty one.
            return ((GenericUserTaskFolderInternal) parentFolder).CreateChildFolder(displayName, description, default(int), GenericUserTaskPolicy.Empty);
        }

        /// <summary>
        /// Создаёт дочерний контейнер задач.
        /// </summary>
        /// <param name="parentFolder">Родительский контейнер.</param>
        /// <param name="displayName">Отображаемое имя.</param>
        /// <param name="description">Описание.</param>
        /// <param name="order">Порядок.</param>
        /// <returns>Созданный контейнер.</returns>
        protected static GenericUserTaskFolder CreateFolder(GenericUserTaskFolder parentFolder, string displayName, string description, int order)
        {
            // Returns the existing same-named child, compared without regard to case, instead of
            // failing.
            return ((GenericUserTaskFolderInternal) parentFolder).CreateChildFolder(displayName, description, order, GenericUserTaskPolicy.Empty);
        }
    }
}
