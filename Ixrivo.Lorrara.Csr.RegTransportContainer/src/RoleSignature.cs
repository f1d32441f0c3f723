using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Роли лица, подавшего документ на регистрацию.
    /// </summary>
    [Serializable]
    public sealed class RoleSignature
    {
        /// <summary>
        /// Lookup from role name to instance. The static fields below fill it from their
        /// constructors, so it must be declared first or it would still be null when they run.
        /// </summary>
        private static readonly Dictionary<string, RoleSignature> _instance =
            new Dictionary<string, RoleSignature>();

        /// <summary>
        /// Подавший документ.
        /// </summary>
        public static readonly RoleSignature заявитель = new RoleSignature("заявитель", "zayav");

        /// <summary>
        /// Нотариус.
        /// </summary>
        public static readonly RoleSignature нотариус = new RoleSignature("нотариус", "notary");

        /// <summary>
        /// Врио Нотариус
        /// </summary>
        public static readonly RoleSignature ИОнотариус = new RoleSignature("ИОнотариус", "actingnotary");

        /// <summary>
        /// Налоговый орган.
        /// </summary>
        public static readonly RoleSignature налоговыйОрган =
            new RoleSignature("налоговыйОрган", "fns");

        /// <summary>
        /// Орган ЦБ.
        /// </summary>
        public static readonly RoleSignature органЦБ = new RoleSignature("органЦБ", "cb");

        /// <summary>
        /// Орган Минюста/ЗАГС.
        /// </summary>
        public static readonly RoleSignature органМинюста = new RoleSignature("органМинюста", "minjust");

        /// <summary>
        /// МФЦ.
        /// </summary>
        public static readonly RoleSignature мфц = new RoleSignature("МФЦ", "mfc");

        /// <summary>
        /// УКСАР.
        /// </summary>
        public static readonly RoleSignature уксар = new RoleSignature("УКСАР", "uksar");

        /// <summary>
        /// Наименование роли.
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// Сокращение.
        /// </summary>
        public readonly string AbbreviationType;

        /// <summary>
        /// Инициализирует новую подпись с указанием атрибутов.
        /// </summary>
        /// <param name="name">Наименование роли.</param>
        /// <param name="abbreviationType">Сокращение.</param>
        private RoleSignature(string name, string abbreviationType)
        {
            Name = name;
            AbbreviationType = abbreviationType;
            // Keyed by the exact Name, so lookups by case-different text fail. A repeated name
            // would replace the earlier entry.
            _instance[name] = this;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Переводит строку в сокращение роли.
        /// </summary>
        /// <param name="str">Наименование роли.</param>
        /// <returns>Сокращение.</returns>
        public static explicit operator RoleSignature(string str)
        {
            // Only names that have a static instance convert. Any other string, including
            // different case, throws InvalidCastException; a null string throws
            // ArgumentNullException from the dictionary.
            RoleSignature result;
            if (_instance.TryGetValue(str, out result))
            {
                return result;
            }

            throw new InvalidCastException();
        }
    }
}
