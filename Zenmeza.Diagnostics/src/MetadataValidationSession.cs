/*
 * Validates profiling unit types and keeps one result per type for listing and XML output. The
 * constructor claims the settings object by writing itself into its Session field, so each
 * settings object can back only one session. Validate returns a cached result when it has one;
 * otherwise it asks the runtime, passing a container whose index is the number of types validated
 * so far. Enumeration and WriteToXml both walk the cached results.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс - сессии верификации профилируемых типов.
    /// </summary>
    public sealed class MetadataValidationSession : IEnumerable<ITypeValidationContainer>
    {
        /// <summary>
        /// Validation result per type; its Count also supplies the index of the next type
        /// validated.
        /// </summary>
        private readonly Dictionary<Type, ITypeValidationContainer> validatedTypesDictionary;
        private readonly MetadataValidationSettings settings;
        private readonly IProfilingRuntime runtime;

        internal MetadataValidationSession(MetadataValidationSettings settings, IProfilingRuntime runtime)
        {
            // CompareExchange sets Session to this only while it is null, in one atomic step, so
            // only one session can claim a settings object, the shared Default instance included;
            // any later one throws here.
            if (Interlocked.CompareExchange(ref settings.Session, this, null) != null)
                throw new InvalidOperationException("Переданные настройки сессии уже привязаны к другой сессии.");
            settings.Session = this;
            validatedTypesDictionary = new Dictionary<Type, ITypeValidationContainer>();
            this.settings = settings;
            this.runtime = runtime;
        }

        #region Properties

        public MetadataValidationSettings Settings
        {
            get { return settings; }
        }

        internal IProfilingRuntime Runtime
        {
            get { return runtime; }
        }

        #endregion

        #region Methods

        public ITypeValidationContainer Validate(Type unitType)
        {
            ITypeValidationContainer result;
            if (validatedTypesDictionary.TryGetValue(unitType, out result))
                return result;

            // Only types not yet cached reach this point. The index is the count before the add:
            // the first type gets 0 and the second gets 1.
            result = runtime.Validate(new ValidateTypeContainer(runtime, validatedTypesDictionary.Count, unitType, ActionType.ValidateOnly));
            validatedTypesDictionary.Add(unitType, result);
            return result;
        }

        #endregion

        #region IEnumerable<ITypeValidationContainer> Members

        public IEnumerator<ITypeValidationContainer> GetEnumerator()
        {
            return validatedTypesDictionary.Values.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Writes one ProfilingTypes element and lets each cached result write its own content
        /// inside it; with no types validated, the element is empty.
        /// </summary>
        public void WriteToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ProfilingTypes");
            foreach (ITypeValidationContainer container in validatedTypesDictionary.Values)
            {
                container.WriteToXml(writer);
            }
            writer.WriteEndElement();
        }
    }
}
