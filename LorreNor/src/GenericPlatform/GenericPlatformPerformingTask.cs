using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Когда фабрика создает задачу, выполняемую в песочнице, эта задача должна работать до тех пор,
    /// пока внешняя сторона не вызовет Dispose либо пока работа не закончится.
    /// </summary>
    internal abstract class GenericPlatformPerformingTask : IDisposable
    {
        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Calls the overridable Dispose(true). The base version does nothing, so derived tasks put
        /// their cleanup there.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
