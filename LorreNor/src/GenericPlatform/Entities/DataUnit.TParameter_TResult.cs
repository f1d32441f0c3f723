/*
 * Caches the result of one data unit for a fixed parameter. Readers get the cached result or
 * trigger a provider call. Refreshes always call the provider under a lock and bump an execute
 * version, and a reset drops the cache while recording the version it happened at.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Threading;
    using LorreNor.Instrumentation;

    /// <summary>
    /// Обертка для DataUnitsProvider для конкретных типов параметра и результата.
    /// </summary>
    /// <typeparam name="TParameter">Тип параметра.</typeparam>
    /// <typeparam name="TResult">Тип результата.</typeparam>
    public abstract class DataUnit<TParameter, TResult> : DataUnit
    {
        /// <summary>
        /// Serializes provider calls and resets so the version counters and cached result change
        /// together.
        /// </summary>
        private readonly object syncObject;
        private readonly DataUnitProviderMetadata<TParameter, TResult> metadata;
        private readonly DataUnitParameter<TParameter> parameter;
        private int executeVersion;
        /// <summary>
        /// Execute version captured at the last reset.
        /// </summary>
        private int resetVersion;
        /// <summary>
        /// Volatile so lock-free readers in GetOrRefreshResult see the latest result or null.
        /// </summary>
        private volatile DataUnitResult<TParameter, TResult> dataUnitResult;

        internal DataUnit(
            DataUnitProviderMetadata<TParameter, TResult> metadata,
            DataUnitParameter<TParameter> parameter)
        {
            this.metadata = metadata ?? throw new ArgumentNullException(nameof(metadata));
            this.parameter = parameter ?? throw new ArgumentNullException(nameof(parameter));
            this.syncObject = new object();
        }

        public override DataUnitToken DataUnitToken
        {
            get { return this.metadata.DataUnitToken; }
        }

        /// <summary>
        /// Получает результат выполнения блока данных.
        /// </summary>
        [RealtimeMonitoringIgnore]
        public DataUnitResult<TParameter, TResult> UnitResult
        {
            get { return this.GetOrRefreshResult(); }
        }

        /// <summary>
        /// Обновляет результат без влияния на результат других вызовов.
        /// </summary>
        /// <returns>Результат выполнения.</returns>
        public DataUnitResult<TParameter, TResult> RefreshResult()
        {
            return this.PrivateRefreshResult();
        }

        internal override int GetExecuteVersionInternal()
        {
            return this.executeVersion;
        }

        internal override bool GetHasResultInternal()
        {
            return this.dataUnitResult != null;
        }

        internal override DataUnitResult GetResultInternal()
        {
            return this.GetOrRefreshResult();
        }

        internal override DataUnitResult RefreshResultInternal()
        {
            return this.PrivateRefreshResult();
        }

        internal override int ResetResultInternal()
        {
            lock (this.syncObject)
            {
                // Records the current execute version as the reset point and returns the previous
                // one. Example: with a stored reset point of 1 and executeVersion now 3, this
                // returns 1 and stores 3.
                int result = Interlocked.Exchange(ref this.resetVersion, this.executeVersion);
                this.dataUnitResult = null;
                return result;
            }
        }

        private DataUnitResult<TParameter, TResult> GetOrRefreshResult()
        {
            // Reads the field once; if it is null, keeps refreshing until a refresh yields a
            // non-null result, so a reset from another thread just triggers a new provider call.
            DataUnitResult<TParameter, TResult> dataUnitResult = this.dataUnitResult;
            while (dataUnitResult == null)
            {
                dataUnitResult = this.RefreshResult();
            }

            return dataUnitResult;
        }

        private DataUnitResult<TParameter, TResult> PrivateRefreshResult()
        {
            lock (this.syncObject)
            {
                // Each call gets a new version: the first refresh passes 1 and the next passes 2,
                // even when a result is already cached.
                int executeVersion = Interlocked.Increment(ref this.executeVersion);
                return this.dataUnitResult =
                    this.InvokeProvider(this.parameter, executeVersion);
            }
        }

        protected abstract DataUnitResult<TParameter, TResult> InvokeProvider(DataUnitParameter<TParameter> parameter, int version);
    }
}
