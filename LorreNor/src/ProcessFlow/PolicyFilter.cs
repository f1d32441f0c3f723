using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Представляет фильтр политики.
    /// </summary>
    internal sealed class PolicyFilter
    {
        /// <summary>
        /// Создает новый экземпляр типа <see cref="PolicyFilter"/>.
        /// </summary>
        /// <param name="attributes">Словарь атрибутов и значений политики.</param>
        private PolicyFilter(IDictionary<string, List<string>> attributes)
        {
            // Copies the outer dictionary. A null argument gives a filter with no attributes.
            this.attributes = new Dictionary<string, List<string>>(attributes ?? new Dictionary<string, List<string>>());
        }

        /// <summary>
        /// Возвращает имена атрибутов политики.
        /// </summary>
        public IEnumerable<string> AttributeNames
        {
            get { return attributes.Keys; }
        }

        /// <summary>
        /// Возвращает значения указанного атрибута.
        /// </summary>
        /// <param name="attributeName">Имя атрибута.</param>
        public IEnumerable<string> this[string attributeName]
        {
            get
            {
                if (string.IsNullOrWhiteSpace(attributeName))
                    throw new ArgumentNullException("attributeName");

                // The name is lower-cased with the current culture and trimmed before lookup, so
                // "Role" and " role " reach the same entry.
                attributeName = attributeName.ToLower().Trim();

                List<string> attributeValues;

                // An unknown attribute yields an empty sequence, never null.
                return attributes.TryGetValue(attributeName, out attributeValues) ? attributeValues : (new string[0]);
            }
        }

        /// <summary>
        /// Производит проверку значения указанного атрибута.
        /// </summary>
        /// <param name="attributeName">Имя атрибута. Не может быть null.</param>
        /// <param name="attributeValue">Значение атрибута. Не может быть null.</param>
        /// <param name="comparer">Сравниватель строк при поиске указанного значения в коллекции значений атрибута.</param>
        /// <returns>true, если указанное значение атрибута содержится в коллекции значений атрибута; в иных случаях - false.</returns>
        public bool CheckAttributeValue(string attributeName, string attributeValue, StringComparer comparer = null)
        {
            if (string.IsNullOrWhiteSpace(attributeName))
                throw new ArgumentNullException("attributeName");
            if (ReferenceEquals(attributeValue, null))
                throw new ArgumentNullException("attributeValue");

            comparer = comparer ?? StringComparer.OrdinalIgnoreCase;

            attributeName = attributeName.ToLower().Trim();

            List<string> attributeValues;

            // An attribute the filter does not mention places no restriction. With filter
            // "role=Admin", ("dept", "x") and ("ROLE", "admin") both return true, while ("role",
            // "user") returns false.
            return !attributes.TryGetValue(attributeName, out attributeValues) || attributeValues.Contains(attributeValue, comparer);
        }

        /// <summary>
        /// Интерпретирует строку, содержащую фильтр политики по авторизации.
        /// </summary>
        /// <param name="filter">Строка, содержащая фильтр политики по авторизации.</param>
        /// <returns>Экземпляр типа <see cref="PolicyFilter"/>.</returns>
        public static PolicyFilter Parse(string filter)
        {
            // Null or whitespace text gives an empty filter, which accepts every value.
            if (string.IsNullOrWhiteSpace(filter))
                return new PolicyFilter(null);

            var filterMatchCollection = FilterRegex.Matches(filter);
            var attributes = new Dictionary<string, List<string>>();

            // Repeated names collect their values in order: "a=1&b=2&a=3" gives a → [1, 3] and b →
            // [2]. A value may be empty: "a=" gives a → [""].
            foreach (var tmpMatch in filterMatchCollection.Cast<Match>())
            {
                var attributeName = tmpMatch.Groups["Name"].Value.ToLower();
                var attributeValue = tmpMatch.Groups["Value"].Value;

                List<string> attributeValues;

                if (!attributes.TryGetValue(attributeName, out attributeValues))
                {
                    attributeValues = new List<string>();
                    attributes.Add(attributeName, attributeValues);
                }

                attributeValues.Add(attributeValue);
            }

            return new PolicyFilter(attributes);
        }

        /// <summary>
        /// Возвращает регулярное выражение для интерпретации строки, содержащей фильтр политики по авторизации.
        /// </summary>
        private static readonly Regex FilterRegex = new Regex(@"(?<Expr>(?<Name>[^&=]+)=(?<Value>[^&=#]*))");

        /// <summary>
        /// Возвращает словарь атрибутов и значений политики.
        /// </summary>
        private readonly Dictionary<string, List<string>> attributes;
    }
}
