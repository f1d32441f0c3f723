#if !GL_PROF
using System;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Описывает структру события верификации.
    /// </summary>
    [Serializable]
    public sealed class TypeValidationEvent
    {
        private readonly string rule;
        private readonly string message;

        /// <summary>
        /// Конструктор класса события верификации.
        /// </summary>
        /// <param name="rule">Правило верификации.</param>
        /// <param name="message">Сообщение для события верификации.</param>
        public TypeValidationEvent(string rule, string message)
        {
            this.rule = rule;
            this.message = message;
        }

        /// <summary>
        /// Код верификации.
        /// </summary>
        public string Rule
        {
            get { return rule; }
        }

        /// <summary>
        /// Сообщение верификации.
        /// </summary>
        public string Message
        {
            get { return message; }
        }
    }
}
#endif
