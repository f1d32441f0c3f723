/*
 * Holds the named parameters of a distributed task under one data namespace and carries their
 * values through .NET serialization. GetObjectData writes the namespace under "NS" and each value
 * under "P:" plus the parameter name, tagged with the parameter's declared type. The private
 * deserialization constructor turns these entries back into read-only TransportedParameter
 * objects. TryUpdateValues then copies those values into a live collection with typed parameters.
 * It checks every local parameter before it copies anything, so a false return leaves all local
 * values unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Коллекция параметров распределенной задачи.
    /// </summary>
    [Serializable]
    public sealed class DistributedTaskParameters : ISerializable
    {
        #region Constants

        // Префикс имени пространства имен параметров распределенной задачи.
        private const string NamespaceName = "NS";
        // Префикс имени параметра распределенной задачи.
        private const string ParameterPrefix = "P:";

        #endregion

        #region Private Fields

        /// <summary>
        /// TryUpdateValues requires this to be equal in both collections.
        /// </summary>
        private readonly string dataNamespace;
        /// <summary>
        /// Keyed by parameter name. Dictionary.Add throws on a duplicate name, so all names in one
        /// collection must be distinct.
        /// </summary>
        private readonly Dictionary<string, DistributedTaskParameter> parameters;

        #endregion

        #region .Ctor

        public DistributedTaskParameters(string dataNamespace, params DistributedTaskParameter[] parameters)
        {
            if (String.IsNullOrWhiteSpace(dataNamespace))
                throw new ArgumentNullException("dataNamespace");
            if (parameters == null)
                throw new ArgumentNullException("parameters");

            this.dataNamespace = dataNamespace;
            int itemsCount = parameters.Length;
            // Capacity equals the array length because each element adds exactly one entry.
            this.parameters = new Dictionary<string, DistributedTaskParameter>(itemsCount);
            for (int index = 0; index < itemsCount; index++)
            {
                DistributedTaskParameter value = parameters[index];
                this.parameters.Add(value.Name, value);
            }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="dataNamespace">пространство имен</param>
        /// <param name="parameters">создаваемые параметры</param>
        /// <param name="valueParameters">уже сохраненные значения параметров</param>
        public DistributedTaskParameters(string dataNamespace, DistributedTaskParameter[] parameters, DistributedTaskParameters valueParameters)
        {
            if (String.IsNullOrWhiteSpace(dataNamespace))
                throw new ArgumentNullException("dataNamespace");
            if (parameters == null)
                throw new ArgumentNullException("parameters");

            this.dataNamespace = dataNamespace;
            int itemsCount = parameters.Length;
            this.parameters = new Dictionary<string, DistributedTaskParameter>(itemsCount);
            for (int index = 0; index < itemsCount; index++)
            {
                DistributedTaskParameter param = parameters[index];
                this.parameters.Add(param.Name, param);

                // если параметр с таким именем сохранен, то берем его значение, как начальное
                DistributedTaskParameter valueParameter;
                // A saved value is copied only when both name and Type match; otherwise the
                // parameter keeps its own initial value. The copy goes through the ObjectValue
                // setter, so a typed parameter's Validate can reject it with ArgumentException.
                if (valueParameters.parameters.TryGetValue(param.Name, out valueParameter))
                {
                    //проверяем соответствует ли тип параметра с сохраненным
                    if (param.Type == valueParameter.Type)
                    {
                        param.ObjectValue = valueParameter.ObjectValue;
                    }
                }
            }
        }

        /// <summary>
        /// If the stream has no "NS" entry, dataNamespace stays null.
        /// </summary>
        private DistributedTaskParameters(SerializationInfo info, StreamingContext context)
        {
            parameters = new Dictionary<string, DistributedTaskParameter>();
            var infoEnumerator = info.GetEnumerator();
            while (infoEnumerator.MoveNext())
            {
                string name = infoEnumerator.Name;
                if (NamespaceName.Equals(name))
                    dataNamespace = (string)infoEnumerator.Value;
                // Requiring the name to be longer than the prefix skips a bare "P:" entry. For
                // example, "P:DistributedTaskChannelName" yields the parameter
                // "DistributedTaskChannelName".
                if (ParameterPrefix.Length < name.Length && name.StartsWith(ParameterPrefix))
                {
                    string paramName = name.Substring(ParameterPrefix.Length);
                    // Each entry keeps the type and value recorded in the stream.
                    parameters.Add(paramName,
                                   new TransportedParameter(paramName, infoEnumerator.ObjectType, infoEnumerator.Value));
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets имя пространства данных распределённого объекта.
        /// </summary>
        public string DataNamespace
        {
            get
            {
                return dataNamespace;
            }
        }

        /// <summary>
        /// Gets количество элементов в коллекции.
        /// </summary>
        public int Count
        {
            get
            {
                return parameters.Count;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Производит обновление значений параметров.
        /// </summary>
        /// <param name="newData">
        /// Коллекция с обновлёнными значениями параметров.
        /// </param>
        /// <param name="validator">
        /// Способ обработки возникающих ситуаций при обновлении данных.
        /// </param>
        /// <returns>
        /// Возвращает true, если все параметры успешно обновлены, иначе false.
        /// </returns>
        public bool TryUpdateValues(DistributedTaskParameters newData, DistributedTaskParameterValidator validator = null)
        {
            if (newData == null)
                throw new ArgumentNullException("newData");

            // A namespace mismatch throws instead of returning false.
            if (!dataNamespace.Equals(newData.dataNamespace))
                throw new ArgumentException("Переданные данные относятся к другому пространству имен.", "newData");

            validator = validator ?? new DistributedTaskParameterValidator();
            // One slot per local parameter is enough, because each local parameter adds at most
            // one pair.
            var localData = new Tuple<DistributedTaskParameter, DistributedTaskParameter>[parameters.Count];
            int localDataCount = 0;

            // Only local parameters are visited, so incoming parameters without a local
            // counterpart are ignored.
            foreach (DistributedTaskParameter parameter in parameters.Values)
            {
                DistributedTaskParameter newParameter;
                if (!newData.parameters.TryGetValue(parameter.Name, out newParameter))
                {
                    // The validator decides whether a missing parameter is skipped or ends the
                    // update.
                    if (validator.CheckContinuePolicy(parameter, DistributedTaskParameterValidatorEvents.ParameterNotFoundError, null))
                    {
                        // возможно продолжать работу и игнорировать неопределенный параметр
                        continue;
                    }
                    return false;
                }

                // Types must match exactly, with one exception: an object-typed null is accepted
                // for a reference-type parameter. A string parameter would take it; a Guid
                // parameter would not, because null cannot become a Guid.
                if (!((parameter.Type == newParameter.Type)
                    || ((newParameter.Type == typeof(object)) && (newParameter.ObjectValue == null)
                        && !(parameter.Type.IsValueType))))
                {
                    if (validator.CheckContinuePolicy(parameter, DistributedTaskParameterValidatorEvents.TypeInconsistenceError, null))
                    {
                        // возможно продолжать работу несмотря на несовпадение типов
                        continue;
                    }
                    return false;
                }

                // ValidateObject reports its own failure to the validator first, and CanContinue
                // then reflects that policy.
                if (!parameter.ValidateObject(newParameter.ObjectValue, validator))
                {
                    if (validator.CanContinue)
                    {
                        // возможно продолжать работу несмотря на провал проверки
                        continue;
                    }
                    return false;
                }

                localData[localDataCount++] =
                    new Tuple<DistributedTaskParameter, DistributedTaskParameter>(parameter, newParameter);
            }

            // Even when every failure was skipped, the validator may refuse to continue. In that
            // case nothing is copied.
            if (!validator.CanContinue) return false;

            for (int index = 0; index < localDataCount; index++)
            {
                Tuple<DistributedTaskParameter, DistributedTaskParameter> localPair = localData[index];
                // The local parameter's setter casts the value and runs Validate again before it
                // stores it.
                localPair.Item1.ObjectValue = localPair.Item2.ObjectValue;
            }

            return true;
        }

        #endregion

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(NamespaceName, dataNamespace);
            foreach (DistributedTaskParameter parameter in parameters.Values)
            {
                string parameterName = ParameterPrefix + parameter.Name;
                // Passing the declared type records each value under that type; for example, a
                // Guid parameter is stored as Guid.
                info.AddValue(parameterName, parameter.ObjectValue, parameter.Type);
            }
        }

        #region Private Types

        /// <summary>
        /// Read-only carrier for deserialized values; it reports the type found in the stream.
        /// </summary>
        private sealed class TransportedParameter : DistributedTaskParameter
        {
            private readonly Type type;
            private readonly object value;

            public TransportedParameter(string name, Type type, object value)
                : base(name)
            {
                this.type = type;
                this.value = value;
            }

            #region Public Properties

            public override object ObjectValue
            {
                get
                {
                    return value;
                }

                set
                {
                    // A deserialized collection can therefore serve only as the newData source of
                    // TryUpdateValues; using it as the target would throw here.
                    throw new NotSupportedException();
                }
            }

            public override Type Type
            {
                get
                {
                    return type;
                }
            }

            #endregion

            /// <summary>
            /// Accepts any value, because transported values are checked only against the receiving
            /// typed parameter.
            /// </summary>
            public override bool ValidateObject(object objectValue, DistributedTaskParameterValidator validator)
            {
                return true;
            }
        }
        #endregion
    }
}
