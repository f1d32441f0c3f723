using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.CompositeEnvironment
{
    /// <summary>
    /// Вспомогательные методы для работы с параметрами.
    /// </summary>
    public static class ParametersHelper
    {
        /// <summary>
        /// Возвращает новый набор параметров.
        /// Отбирает из <paramref name="parameters"/> параметры типа <typeparamref name="T"/> и отбрасывает остальные.
        /// Если среди отобранных есть параметр, который не указан в <paramref name="names"/>, выдает <see cref="NotSupportedException"/>.
        /// </summary>
        /// <typeparam name="T">
        /// Тип параметров.
        /// </typeparam>
        /// <param name="names">
        /// Допустимые имена параметров.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        /// <param name="parameters">
        /// Параметры.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        /// <returns>
        /// Параметры.
        /// </returns>
        public static IDictionary<string, T> Layout<T>(string[] names, KeyValuePair<string, object>[] parameters)
        {
            if (names == null) throw new ArgumentNullException("names");
            if (parameters == null) throw new ArgumentNullException("parameters");

            // Parameters whose value is not of type T are dropped silently before the name check.
            var ps = parameters.Where(p => typeof(T).IsAssignableFrom(p.Value.GetType())).ToList();
            // Names are matched ignoring case. Despite its name, knownParams holds the entries
            // whose names are not allowed.
            var knownParams = ps.Where(p => !names.Any(n => n.Equals(p.Key, StringComparison.OrdinalIgnoreCase)));
            string[] unknownParams = knownParams.Select(p => p.Key).ToArray();

            // Example: with T=string and names {"ConfigFile","types"}, types="A;B" is kept, the
            // ConfigFile Configuration object is dropped, and extra="x" causes this exception.
            if (unknownParams.Any())
            {
                throw new NotSupportedException(string.Format("Ошибка проверки набора параметров. Параметры \"{0}\" не поддерживаются.",
                    string.Join(";", unknownParams)));
            }

            // If two entries have the same key, ToDictionary throws ArgumentException.
            return ps.ToDictionary(p => p.Key, p => (T)p.Value);
        }
    }
}
