using System.Threading;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Хранит информацию о истории вызова указанного метода
    /// </summary>
    internal sealed class CallMethodHistory
    {
        public CallMethodHistory(string methodName)
        {
            MethodName = methodName;
            // The counter starts at 0, so the first RegisterCall returns 1.
            indexExecution = 0;
        }

        #region Methods

        /// <summary>
        /// Регистрация вызова
        /// </summary>
        /// <returns>Количество вызовов метода</returns>
        public int RegisterCall()
        {
            // The increment is atomic, so concurrent calls each get a distinct index. After
            // int.MaxValue the value wraps to a negative number.
            return Interlocked.Increment(ref indexExecution);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Имя метода
        /// </summary>
        public string MethodName { get; }
        /// <summary>
        /// Индекс выполнения метода
        /// </summary>
        public int IndexExecution { get { return indexExecution; } }
        #endregion

        #region Fields

        /// <summary>
        /// Reads through IndexExecution are not synchronised and may lag behind a concurrent
        /// increment.
        /// </summary>
        private int indexExecution;
        #endregion
    }
}
