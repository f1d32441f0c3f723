using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Коллекция именованных данных для передачи через распределенный транспорт.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskData : ISerializable
    {
        /// <summary>
        /// The definition name is stored under this fixed key. Any other value in the payload is
        /// read as a parameter container only if its type matches.
        /// </summary>
        private const string DistributedTaskDefinitionElementName = "Dtdn";

        /// <summary>
        /// Containers are keyed by their data namespace. A second container with the same namespace
        /// makes Add throw ArgumentException.
        /// </summary>
        private readonly Dictionary<string, DistributedTaskParameters> parametersContainers;
        private readonly string distributedTaskDefinitionName;

        internal DistributedTaskData(String distributedTaskDefinitionName)
        {
            // The name is required because Get and Remove on the client use it to pick a
            // definition descriptor.
            if (string.IsNullOrEmpty(distributedTaskDefinitionName))
                throw new ArgumentNullException("distributedTaskDefinitionName");

            this.distributedTaskDefinitionName = distributedTaskDefinitionName;
            this.parametersContainers = new Dictionary<string, DistributedTaskParameters>();
        }

        private DistributedTaskData(SerializationInfo info, StreamingContext context)
        {
            // GetString throws SerializationException if the payload has no definition name entry.
            distributedTaskDefinitionName = info.GetString(DistributedTaskDefinitionElementName);

            parametersContainers = new Dictionary<string, DistributedTaskParameters>();

            var values = info.GetEnumerator();
            while (values.MoveNext())
            {
                // Entries of any other type, including the definition name string, are skipped
                // during the scan.
                if (typeof(DistributedTaskParameters) != values.ObjectType)
                    continue;

                var container = (DistributedTaskParameters)values.Value;
                // Containers are re-keyed by their own DataNamespace and not by the serialized
                // entry name. The two match only because serialization writes each one under its
                // dictionary key.
                parametersContainers.Add(container.DataNamespace, container);
            }
        }

        /// <summary>
        /// Имя определения задачи (<see cref="IDistributedTaskDefinition"/>)
        /// </summary>
        /// <remarks>
        /// Имя берется из атрибута <see cref="DistributedTaskDefinitionAttribute"/> с которым декларировано определение задачи (<see cref="IDistributedTaskDefinition"/>)
        /// </remarks>
        public String DistributedTaskDefinitionName
        {
            get { return distributedTaskDefinitionName; }
        }

        /// <summary>
        /// Добавление набора параметров принадлежащих конкретному пространству имен.
        /// </summary>
        /// <param name="container">Набор параметров.</param>
        public void AddContainer(DistributedTaskParameters container)
        {
            if (container == null)
                throw new ArgumentNullException("container");

            parametersContainers.Add(container.DataNamespace, container);
        }

        /// <summary>
        /// Попытка получения набора параметров принадлежащих конкретному пространству имен.
        /// </summary>
        /// <param name="dataNamespace">Пространство имен параметров, указывается в атрибуте <see cref="DataNamespaceAttribute"/></param>
        /// <param name="container">Набор параметров.</param>
        /// <returns><c>true</c> - в случае если набор параметров найден, иначе <c>false</c>.</returns>
        public bool TryGetContainer(string dataNamespace, out DistributedTaskParameters container)
        {
            // A null namespace makes the dictionary throw ArgumentNullException.
            return parametersContainers.TryGetValue(dataNamespace, out container);
        }

        #region ISerializable Members
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(DistributedTaskDefinitionElementName, distributedTaskDefinitionName);

            foreach (var parameterContainer in parametersContainers)
            {
                // Each container is written under its namespace key. A namespace equal to the
                // definition name key would collide with it, and AddValue would throw on the
                // duplicate name.
                info.AddValue(parameterContainer.Key, parameterContainer.Value, typeof(DistributedTaskParameters));
            }
        }
        #endregion
    }
}
