namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// An abstract implementation of server executor infrascructural contract.
    /// </summary>
    public abstract class DistributedTaskServerExecutorBase : IDistributedTaskServerExecutor
    {
        /// <summary>
        /// Производит выполнение задачи.
        /// </summary>
        /// <param name="taskDefinition">
        /// Задача в виде описателя.
        /// </param>
        protected abstract void ExecuteInternal(DistributedTaskDefinitionBase taskDefinition);

        #region IServerExecutor Members

        /// <summary>
        /// Производит выполнение задачи.
        /// </summary>
        /// <param name="taskDefinition">
        /// Задача в виде описателя.
        /// </param>
        void IDistributedTaskServerExecutor.Execute(DistributedTaskDefinitionBase taskDefinition)
        {
            ExecuteInternal(taskDefinition);
        }

        #endregion
    }

    /// <summary>
    /// Типизированный абстрактный класс серверного исполнителя.
    /// </summary>
    /// <typeparam name="TDistributedTaskDefinition">
    /// Тип определения распределённой задачи, выполнение которой передается серверу.
    /// </typeparam>
    public abstract class DistributedTaskServerExecutorBase<TDistributedTaskDefinition> : DistributedTaskServerExecutorBase
        where TDistributedTaskDefinition : DistributedTaskDefinitionBase
    {
        #region Public Methods

        /// <summary>
        /// Производит выполнение задачи.
        /// </summary>
        /// <param name="taskDefinition">
        /// Определение задачи.
        /// </param>
        public abstract void Execute(TDistributedTaskDefinition taskDefinition);

        #endregion

        #region Overrided Protected Methods

        /// <summary>
        /// Производит выполнение распределённой задачи.
        /// </summary>
        /// <param name="taskDefinition">
        /// Описатель задачи.
        /// </param>
        protected override void ExecuteInternal(DistributedTaskDefinitionBase taskDefinition)
        {
            // The cast throws InvalidCastException if the catalog binds this executor to a
            // different definition type.
            Execute((TDistributedTaskDefinition)taskDefinition);
        }

        #endregion
    }
}
