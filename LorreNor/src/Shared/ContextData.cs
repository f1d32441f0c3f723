using System;
using System.Text;
using UniversalPlatform.Security.Audit;

namespace LorreNor.Shared
{
    /// <summary>
    /// Данные контекста
    /// </summary>
    internal sealed class ContextData
    {
        private IMemberContextModel member;

        /// <summary>
        /// Конструктор
        /// </summary>
        public ContextData()
            : this(null)
        {
        }

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        /// <param name="parentContext">Родительский контекст</param>
        public ContextData(ContextData parentContext)
        {
            // Only members marked Inherit are copied from the parent; the rest stay visible only
            // through Parent.
            this.Parent = parentContext;
            if (parentContext != null)
            {
                // The parent chain runs from newest to oldest, and each copy is pushed onto the
                // front, so inherited members are copied oldest first to keep their order.
                var inherited = new System.Collections.Generic.Stack<IMemberContextModel>();
                for (IMemberContextModel member = parentContext.member; member != null; member = member.Parent)
                {
                    if (member.Inherit)
                    {
                        // наследуем только отмеченные member-ы
                        inherited.Push(member);
                    }
                }
                while (inherited.Count > 0)
                {
                    IMemberContextModel member = inherited.Pop();
                    this.AddMember(member.Key, member.Value, true);
                }
            }
        }

        /// <summary>
        /// Id контекста
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Идентификатор сессии
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// Маркер для логирования
        /// </summary>
        public SecurityAuditEntryToken Token { get; set; }

        /// <summary>
        /// Родительский контекст
        /// </summary>
        public ContextData Parent { get; }

        /// <summary>
        /// Элемент контекста
        /// </summary>
        public IMemberContextModel Member => this.member;

        /// <summary>
        /// Добавление membera
        /// </summary>
        /// <param name="key">key</param>
        /// <param name="value">value</param>
        /// <param name="inherit">Признак наследования</param>
        /// <returns>Текущий контекст.</returns>
        public ContextData AddMember(string key, string value, bool inherit = false)
        {
            // Null or empty keys and values are silently ignored rather than rejected; the member
            // constructor would throw on them.
            if (string.IsNullOrEmpty(key)) return this;
            if (string.IsNullOrEmpty(value)) return this;
            // Members form an immutable linked list; a new member is pushed onto the front and
            // earlier ones are kept.
            this.member = new MemberContextModel(this.member, key, value, inherit);
            return this;
        }

        /// <summary>
        /// Получить сожержимое указанного ключа
        /// </summary>
        /// <returns>Значение ключа или пустая строка.</returns>
        public string GetMemberValueByKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return string.Empty;

            // The search runs from newest to oldest, so a newer member with the same key hides
            // older ones; keys compare case-insensitively.
            for (IMemberContextModel member = this.member; member != null; member = member.Parent)
            {
                if (member.Key.Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    return member.Value;
                }
            }
            // An empty string is returned both for a missing key and for an empty key.
            return string.Empty;
        }

        /// <summary>
        /// Возвращает строку ключ=значение
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            for (IMemberContextModel member = this.member; member != null; member = member.Parent)
            {
                // Members are listed newest first, and hidden duplicates are included, e.g.
                // "b=2;a=1;".
                builder.Append(member.Key).Append("=").Append(member.Value).Append(";");
            }
            return builder.ToString();
        }
    }

}
