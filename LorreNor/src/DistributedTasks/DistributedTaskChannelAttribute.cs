using System;
using LorreNor.Catalog;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// A class used to describe the DTS target channel that performs synchronous DTS invocation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class DistributedTaskChannelAttribute : LogicalCatalogTypeAttribute
    {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="name">The name of the channel.</param>
        /// <param name="channelType">Type of the channel used for DTS invocation from current client.</param>
        /// <param name="definitionType">The type of DTS definition to be supported by current channel.</param>
        /// <param name="definitionTypes">Type(s) of DTS definitions to be supported by current channel.</param>
        /// <remarks>
        /// <para>We can not make <c><paramref name="definitionTypes"/></c> just one parameter of type <see cref="Type"/>
        /// because we can not separate inncorect call without specifing of the name of the parameter. While without using
        /// generics it is not possible to specify parameter-array we have got two separate parameters
        /// the first of them defined as the default one.
        /// </para>
        /// </remarks>
        public DistributedTaskChannelAttribute(string name, DistributedTaskChannelType channelType,
                                               Type definitionType, params Type[] definitionTypes)
            : base(false)
        {
            // This overload sets Name; the other one leaves it null.
            Name = name;
            ChannelType = channelType;
            //   Code optimized for performane reasons
            if (definitionTypes == null)
            {
                // definitionTypes is only null when a caller passes null explicitly; then only
                // definitionType is kept.
                DefinitionTypes = new[] { definitionType };
            }
            else
            {
                int extraTypeCount = definitionTypes.Length;
                // The first type always goes to index 0. Example: (A, B, C) gives DefinitionTypes
                // [A, B, C].
                var types = new Type[extraTypeCount + 1];
                types[0] = definitionType;
                Array.Copy(definitionTypes, 0, types, 1, extraTypeCount);
                DefinitionTypes = types;
            }
        }
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="channelType">Type of the channel used for DTS invocation from current client.</param>
        /// <param name="definitionType">The type of DTS definition to be supported by current channel.</param>
        /// <param name="definitionTypes">Type(s) of DTS definitions to be supported by current channel.</param>
        /// <remarks>
        /// <para>We can not make <c><paramref name="definitionTypes"/></c> just one parameter of type <see cref="Type"/>
        /// because we can not separate inncorect call without specifing of the name of the parameter. While without using
        /// generics it is not possible to specify parameter-array we have got two separate parameters
        /// the first of them defined as the default one.
        /// </para>
        /// </remarks>
        public DistributedTaskChannelAttribute(DistributedTaskChannelType channelType,
                                               Type definitionType, params Type[] definitionTypes)
            : base(false)
        {
            // Name stays null in this overload.
            ChannelType = channelType;
            //   Code optimized for performane reasons
            if (definitionTypes == null)
            {
                // Same rule as the named overload: an explicit null array keeps only
                // definitionType.
                DefinitionTypes = new[] { definitionType };
            }
            else
            {
                int extraTypeCount = definitionTypes.Length;
                var types = new Type[extraTypeCount + 1];
                types[0] = definitionType;
                Array.Copy(definitionTypes, 0, types, 1, extraTypeCount);
                DefinitionTypes = types;
            }
        }
        #endregion Constructors
        #region Public Properties
        /// <summary>
        /// Gets name of the channel.
        /// </summary>
        /// <value>
        /// The name of the channel.
        /// </value>
        public string Name { get; private set; }
        /// <summary>
        /// Gets all DTS definition types to be supported by current channel.
        /// </summary>
        /// <value>
        /// DTS definitions supported by the current channel.
        /// </value>
        public Type[] DefinitionTypes { get; private set; }
        /// <summary>
        /// Gets type of the channel used for DTS invocation from current client.
        /// </summary>
        /// <value>
        /// Type of the channel.
        /// </value>
        public DistributedTaskChannelType ChannelType { get; private set; }
        #endregion Public Properties
    }
}
