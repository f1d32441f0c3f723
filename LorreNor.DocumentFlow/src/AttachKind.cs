using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Вид вложения. </summary>
    [Serializable]
    [DebuggerDisplay("Attach: (Provider:{providerName}; Kind:{kind})")]
    public sealed class AttachKind: ProviderKind
    {
        #region static AttachKind()

        /// <summary> .ctor </summary>
        static AttachKind()
        {
            // Undefined uses zero keys and an empty name, which Create would reject, so it is
            // built through the private constructor.
            Undefined = new AttachKind(0, 0, String.Empty, String.Empty);
            // TryAdd ignores this registration if the Attach factory already exists.
            AddKnownKind(DocumentFlowProviderPurpose.Attach, Create);
        }

        #endregion

        #region ctor, dtor

        /// <summary> Создает объект <see cref="AttachKind" />. </summary>
        /// <param name="domainKey"> Ключ домена по-умолчанию. </param>
        /// <param name="providerKey"> Ключ провайдера. </param>
        /// <param name="providerName"> Имя провайдера. </param>
        /// <param name="kind"> Вид. </param>
        private AttachKind(long domainKey, long providerKey, String providerName, String kind) :
            base(DocumentFlowProviderPurpose.Attach, domainKey, providerKey, providerName, kind)
        { }

        /// <summary> Создает объект <see cref="AttachKind" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        private AttachKind(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }

        #endregion

        #region Properties

        /// <summary> Undefined </summary>
        public static AttachKind Undefined;

        #endregion
        internal static AttachKind Create(long domainKey, long providerKey, String providerName, String kind)
        {
            // Keys of zero or below are rejected, but domainKey is accepted as given.
            if (providerKey <= 0)
                throw new ArgumentOutOfRangeException(@"providerKey");
            // An empty kind is allowed and is normalized to null by the base class.
            if (String.IsNullOrEmpty(providerName))
                throw new ArgumentException(@"Value cannot be null or empty.", @"providerName");

	        return new AttachKind(domainKey, providerKey, providerName, kind);
        }
    }
}
