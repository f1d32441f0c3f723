/*
 * Defines a provider's task kind, with a shared Undefined value plus a Create factory that checks
 * its keys. The static constructor registers that factory with ProviderKind under the Task purpose
 * before the type is first used.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Вид задачи, формируемый поставщиком задач <see cref="ITaskProvider"/>.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("Task: (Provider:{providerName}; Kind: {kind})")]
    public sealed class TaskKind : ProviderKind
    {
        /// <summary>
        /// Несуществующий вид задачи.
        /// </summary>
        public static TaskKind Undefined;

        static TaskKind()
        {
            // The private constructor is used here since Create would throw for the zero provider
            // key and the empty provider name.
            Undefined = new TaskKind(0, 0, String.Empty, String.Empty);
            ProviderKind.AddKnownKind(DocumentFlowProviderPurpose.Task, Create);
        }

        private TaskKind(long domainKey, long providerKey, string providerName, string kind)
            : base(DocumentFlowProviderPurpose.Task, domainKey, providerKey, providerName, kind)
        {
        }

        private TaskKind(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal static TaskKind Create(long domainKey, long providerKey, string providerName, string kind)
        {
            // A provider key of zero or below throws, and so does a null or empty provider name.
            // The domainKey and kind values are passed on unchecked.
            if (providerKey <= 0)
                throw new ArgumentOutOfRangeException("providerKey");

            if (String.IsNullOrEmpty(providerName))
                throw new ArgumentException(@"Value cannot be null or empty.", "providerName");

            return new TaskKind(domainKey, providerKey, providerName, kind);
        }
    }
}
