using System;

namespace LorreNor.Shared
{
    /// <summary>
    /// Элемент контекста.
    /// </summary>
    internal struct MemberContextModel : IMemberContextModel
    {
        /// <summary>
        /// Хеш код.
        /// </summary>
        private readonly int hashCode;

        /// <summary>
        /// Родительский контекст.
        /// </summary>
        private readonly IMemberContextModel parent;

        /// <summary>
        /// Ключ.
        /// </summary>
        private readonly string key;

        /// <summary>
        /// Значение.
        /// </summary>
        private readonly string value;

        /// <summary>
        /// Наследование.
        /// </summary>
        private readonly bool inherit;

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="parent">Родительский контекст.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="value">Значение.</param>
        /// <param name="inherit">Признак наследования.</param>
        public MemberContextModel(IMemberContextModel parent, string key, string value, bool inherit)
        {
            if (string.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
            if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("value");

            // The key must start with an ASCII letter and then contain only ASCII letters, digits
            // or '_'; otherwise ArgumentException is thrown.
            ParseKey(key);
            this.key = key;
            this.value = value;

            this.parent = parent;
            this.inherit = inherit;
            // The hash covers the key and value case-insensitively and, when there is a parent,
            // the parent's hash; 397 mixes the parts so the order of members matters.
            this.hashCode = StringComparer.OrdinalIgnoreCase.GetHashCode(this.key);
            this.hashCode ^= StringComparer.OrdinalIgnoreCase.GetHashCode(this.value);
            if (parent != null)
            {
                this.hashCode = (this.hashCode * 397) ^ parent.GetHashCode();
            }
        }

        /// <summary>
        /// Проверка ключа.
        /// </summary>
        /// <param name="name">Ключ</param>
        private static void ParseKey(string name)
        {
            int offset = 0;
            while (true)
            {
                if (name.Length == offset)
                {
                    return;
                }

                var symbol = name[offset];
                if ((symbol >= 'a' && symbol <= 'z') || (symbol >= 'A' && symbol <= 'Z'))
                {
                    offset++;
                    continue;
                }

                // A non-letter at position 0 fails here, so a digit or '_' cannot start a key.
                if (offset == 0)
                {
                    throw new ArgumentException("Имя контекста должнo начинаться с буквы");
                }

                if (symbol >= '0' && symbol <= '9')
                {
                    offset++;
                    continue;
                }

                switch (symbol)
                {
                    case '_':
                        offset++;
                        continue;
                    default:
                        throw new ArgumentException(string.Format("Имя  контекста '{0}' содержит не допустимый символ '{1}'", name, symbol));
                }
            }
        }

        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key
        {
            get { return this.key; }
        }

        /// <summary>
        /// Значение.
        /// </summary>
        public string Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Родительский контекст.
        /// </summary>
        public IMemberContextModel Parent
        {
            get { return this.parent; }
        }

        /// <summary>
        /// Признак наследования.
        /// </summary>
        public bool Inherit
        {
            get { return this.inherit; }
        }

        /// <summary>
        /// Является ли равным другому объекту.
        /// </summary>
        /// <param name="other">Другой объект.</param>
        /// <returns>Результат сравнения.</returns>
        public bool Equals(MemberContextModel other)
        {
            // Equality checks the hash codes first, then the key, value and parent themselves.
            if (this.hashCode != other.hashCode)
            {
                return false;
            }

            return StringComparer.OrdinalIgnoreCase.Equals(this.key, other.key)
                && StringComparer.OrdinalIgnoreCase.Equals(this.value, other.value)
                && object.Equals(this.parent, other.parent);
        }

        /// <summary>
        /// Является ли равным другому объекту.
        /// </summary>
        /// <param name="obj">Другой объект.</param>
        /// <returns>Результат сравнения.</returns>
        public override bool Equals(object obj)
        {
            // Only boxed MemberContextModel values can be equal; other IMemberContextModel types
            // always compare unequal.
            if (!(obj is MemberContextModel))
            {
                return false;
            }

            var other = (MemberContextModel)obj;
            return this.Equals(other);
        }

        /// <summary>
        /// Возвращает HashCode.
        /// </summary>
        /// <returns>HashCode.</returns>
        public override int GetHashCode()
        {
            return this.hashCode;
        }
    }
}
