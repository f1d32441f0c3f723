namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Описывает абстрактный контейнер задачи.
    /// </summary>
    /// <remarks>Контейнер обладает иерархичностью и уникальностью.
    /// В пределах одного родителя не может быть контейнеров с одинаковыми именами.
    /// Может быть помечен статусом как удалённый.</remarks>
    public abstract class GenericUserTaskFolder : GenericUserTask
    {
        /// <summary>
        /// The internal constructor keeps folder subclasses inside this assembly. All checks run in
        /// the base constructor.
        /// </summary>
        internal GenericUserTaskFolder(GenericUserTask parent, string displayName, string description, int order, 
            GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskPolicy policy)
            : base(parent, displayName, description, order, availabilityStatus, policy)
        {
        }

        /// <summary>
        /// Определяет, представляет ли текущий экземпляр контейнер.
        /// </summary>
        public override bool IsFolder => true;
    }
}
