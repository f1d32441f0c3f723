namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Обертка для DataUnitsProvider для конкретных типов параметра и результата.
    /// </summary>
    public abstract class DataUnit
    {
        /// <summary>
        /// The internal constructor limits subclasses to this assembly.
        /// </summary>
        internal DataUnit() { }

        /// <summary>
        /// Получает токен блока данных.
        /// </summary>
        public abstract DataUnitToken DataUnitToken { get; }

        /// <summary>
        /// Получает версию итерации выполнения.
        /// </summary>
        public int ExecuteVersion => this.GetExecuteVersionInternal();

        /// <summary>
        /// Признак наличия результата выполнения.
        /// </summary>
        public bool HasResult => this.GetHasResultInternal();

        /// <summary>
        /// Обновляет результат без влияния на результат других вызовов.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        public DataUnitResult RefreshResult()
        {
            return this.RefreshResultInternal();
        }

        /// <summary>
        /// Сбрасывает закэшированный результат выполнения.
        /// </summary>
        public int ResetResult()
        {
            return this.ResetResultInternal();
        }

        internal abstract DataUnitResult GetResultInternal();
        
        internal abstract int GetExecuteVersionInternal();
        
        internal abstract bool GetHasResultInternal();

        internal abstract DataUnitResult RefreshResultInternal();

        internal abstract int ResetResultInternal();
    }
}
