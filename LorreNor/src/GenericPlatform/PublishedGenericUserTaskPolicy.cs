using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Политика для опубликованных элементов задачи.
    /// </summary>
    public sealed class PublishedGenericUserTaskPolicy : GenericUserTaskPolicy, IPublishedGenericUserTaskFilterPolicy, IPublishedGenericUserTaskPolicy
    {
        /// <summary>
        /// The constructor is private so instances come only from Use, which goes through the
        /// storage.
        /// </summary>
        private PublishedGenericUserTaskPolicy(string groupName) : base(groupName) { }

        /// <summary>
        /// Возвращает политику фильтрации опубликованных задач по группе.
        /// </summary>
        /// <param name="groupName">Имя группы.</param>
        /// <returns>Созданную или существующую политику для заданной группы.</returns>
        public static PublishedGenericUserTaskPolicy Use(string groupName)
        {
            // The storage decides which instance is kept. A new object is built on every call but
            // may be thrown away in favour of one already registered.
            PublishedGenericUserTaskPolicy policy = GenericUserTaskStorage.Storage.GetOrAddPolicy(new PublishedGenericUserTaskPolicy(groupName));
            return policy;
        }

        /// <summary>
        /// Имя группы.
        /// </summary>
        public string GroupName => base.PolicyName;
    }
}
