/*
 * Stores metadata strings by string code and gives each distinct string a container with a
 * sequence number that counts separately for each code. A caller passes a code and a string by
 * reference. Under one lock, the code picks a dictionary from a 255-slot array, creating it on
 * first use. A string seen before gets its existing container back; otherwise the factory given to
 * the constructor builds a new one. On return, the caller's reference is replaced with the
 * container's Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс - колллекция мета-информации.
    /// </summary>
    internal class DefaultProfilingStrings : IProfilingStrings
    {
        /// <summary>
        /// Builds the container for a newly registered string; the index it receives is that
        /// string's sequence number within its code.
        /// </summary>
        public delegate TContainer ContainerFactory<out TContainer>(ProfilingStringCode code, int index, string value);

        /// <summary>
        /// Default factory that builds a plain ProfilingStringContainer from the code, index and
        /// value exactly as passed.
        /// </summary>
        public static readonly ContainerFactory<ProfilingStringContainer> DefaultContainerFactory =
            (code, index, value) => DefaultContainerFactoryMethod(code, index, value);

        private static ProfilingStringContainer DefaultContainerFactoryMethod(ProfilingStringCode code, int index, string value)
        {
            return new ProfilingStringContainer(code, index, value);
        }

        private readonly ContainerFactory<ProfilingStringContainer> factory;
        /// <summary>
        /// One dictionary per code byte, keyed by the string. Slots are created on first use; only
        /// codes 1 to 22 are accepted, so slot 0 and all slots above 22 stay null.
        /// </summary>
        private readonly Dictionary<string, ProfilingStringContainer>[] stringContainers;
        private readonly object registerStringSyncObject;

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="factory">Фабрика, используемая для создания объекта контейнера.</param>
        public DefaultProfilingStrings(ContainerFactory<ProfilingStringContainer> factory)
        {
            if (factory == null)
                throw new ArgumentNullException("factory");
            this.factory = factory;
            registerStringSyncObject = new object();
            stringContainers = new Dictionary<string, ProfilingStringContainer>[byte.MaxValue];
        }

        #region Реализация IProfilingMetadata
        /// <summary>
        /// Регистрация мета-информации по заданным параметрам.
        /// </summary>
        /// <param name="code">Код регистрируемой строки мета-информации.</param>
        /// <param name="value">Мета-информации.</param>
        /// <exception cref="InvalidEnumArgumentException">В случае, если <paramref name="code"/> вне допустимого диапазона кодов.</exception>
        public ProfilingStringContainer Register(ProfilingStringCode code, ref string value)
        {
            if ((byte)code < 1 || (byte)code > 22)
                throw new InvalidEnumArgumentException("code", (byte)code, typeof(ProfilingStringCode));

            // All codes share this single lock, so lookup, count and insert happen together, and
            // two threads registering the same new string get the same container.
            lock (registerStringSyncObject)
            {
                var index = (byte)code;

                var container = stringContainers[index] ?? (stringContainers[index] = new Dictionary<string, ProfilingStringContainer>());
                ProfilingStringContainer result;
                // A null value makes the dictionary lookup throw ArgumentNullException.
                if (!container.TryGetValue(value, out result))
                {
                    // Numbering starts at 2 and grows by one per distinct string of the same code:
                    // the first string gets 2 and the third gets 4, so indices 0 and 1 are never
                    // handed out here.
                    var i = container.Count + 2;
                    result = factory(code, i, value);
                    container.Add(value, result);
                }
                // Hands back the container's Value, so later callers registering an equal string
                // end up holding the same string as the first one.
                value = result.Value;
                return result;
            }
        }

        /// <summary>
        /// Same steps as Register, but the container is cast to TContainer; if the container stored
        /// for this string is not a TContainer, the cast throws InvalidCastException.
        /// </summary>
        public TContainer Register<TContainer>(ProfilingStringCode code, ref string value) where TContainer : ProfilingStringContainer
        {
            if ((byte)code < 1 || (byte)code > 22)
                throw new InvalidEnumArgumentException("code", (byte)code, typeof(ProfilingStringCode));

            lock (registerStringSyncObject)
            {
                var index = (byte)code;

                var container = stringContainers[index] ?? (stringContainers[index] = new Dictionary<string, ProfilingStringContainer>());
                ProfilingStringContainer result;
                if (!container.TryGetValue(value, out result))
                {
                    var i = container.Count + 2;
                    result = factory(code, i, value);
                    container.Add(value, result);
                }
                value = result.Value;
                return (TContainer)result;
            }
        }
        #endregion
    }
}
