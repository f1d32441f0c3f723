using System.Collections.Generic;

using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// The base class for distributed task channel to be used in custom task invocation logic.
    /// </summary>
    /// <typeparam name="TDistributedTaskDefinition">DTS definition of the type that is supported
    ///  by current channel</typeparam>
    public abstract class DistributedTaskChannelBase<TDistributedTaskDefinition> : IDistributedTaskChannel
        where TDistributedTaskDefinition : DistributedTaskDefinitionBase
    {
        #region Public Member Functions
        #region Public Properties
        /// <summary>
        /// Gets name of current DTC.
        /// </summary>
        /// <value>
        /// The name of the DTC channel.
        /// </value>
        public abstract string Name { get; }
        #endregion Public Properties
        #region Public Methods
        /// <summary>
        /// Gets a list of all names of attributes that are supported by current DTC.
        /// </summary>
        /// <returns>
        /// List of custom attribute names.
        /// </returns>
        public abstract string[] GetKnownAttributes();
        /// <summary>
        /// Initializes current DTC.
        /// </summary>
        /// <param name="services">Services provider.</param>
        /// <param name="attributes">Custom attributes for DTC.</param>
        /// <remarks>
        /// <para><strong>Warning!</strong><br/>
        /// Implementations should throw <see cref="DistributedTaskObjectAlreadyInitializedException"/>
        /// if the DTC is already initialized at the moment of calling current method.
        /// </para>
        /// </remarks>
        public abstract void Initialize(IReadOnlyServiceCollection services, Dictionary<string, string> attributes);
        /// <summary>
        /// Deinitializes current DTC.
        /// </summary>
        /// <remarks>
        /// <para><strong>Warning!</strong><br/>
        /// Implementations should throw <see cref="DistributedTaskObjectAlreadyInitializedException"/>
        /// if the DTC is already deinitialized (or was not initialized at all) at the moment of calling current method.
        /// </para>
        /// </remarks>
        public abstract void Deinitialize();
        #endregion Public Methods
        #endregion Public Member Functions
    }
}
