using System.Runtime.CompilerServices;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Boundary object that using by calling resource controller.
    /// </summary>
    public class ResourceControllerCookie
    {
        #region Конструкторы

        /// <summary>
        /// The mode is fixed at construction and the constructor is internal, so only this assembly
        /// makes cookies.
        /// </summary>
        internal ResourceControllerCookie(ResourceMangedTaskExecutingMode executingMode) => this.ExecutingMode = executingMode;

        #endregion

        /// <summary>
        /// Режим выполнения запросов.
        /// </summary>
        public ResourceMangedTaskExecutingMode ExecutingMode { get; }
    }
}
