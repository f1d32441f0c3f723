namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// The base non-generic class for custom clients executors.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This is pure non-generic class specified for distinction
    /// of custom executors from instances of simple random classes.
    /// </para>
    /// </remarks>
    public abstract class DistributedTaskClientExecutorBase
    {
    }
    /// <summary>
    /// The base class for the execution of DTSs at the client channel.
    /// </summary>
    /// <typeparam name="TDistributedTaskDefinition">Type of the DTS definition supported by current definition.</typeparam>
    public abstract class DistributedTaskClientExecutorBase<TDistributedTaskDefinition> : DistributedTaskClientExecutorBase
        where TDistributedTaskDefinition : DistributedTaskDefinitionBase
    {
        #region Public Methods
        /// <summary>
        /// The method that must be performed before sending command to the server.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Overriden in custom client executors.
        /// </para>
        /// </remarks>
        public abstract void BeforeServerExecute(TDistributedTaskDefinition taskDefinition);
        /// <summary>
        /// The method that must be performed after command is being sent to the server.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Overriden in custom client executors.
        /// </para>
        /// </remarks>
        public abstract void AfterServerExecute(TDistributedTaskDefinition taskDefinition);
        #endregion Public Methods
    }
}
