using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Вид подписи. </summary>
    [Serializable]
    [DebuggerDisplay("Signature: (Provider:{providerName}; Kind:{kind})")]
    public sealed class SignatureKind: ProviderKind
    {
        #region static SignatureKind()

        /// <summary> .ctor </summary>
        static SignatureKind()
        {
            // Undefined has keys 0 and an empty name, which IsUndefined treats as undefined. It is
            // built directly because Create would reject those values.
            Undefined = new SignatureKind(0, 0, String.Empty, String.Empty);
            // TryAdd keeps whichever factory was registered first, so registering here again after
            // ProviderKind's static constructor has no effect.
            AddKnownKind(DocumentFlowProviderPurpose.Signature, Create);
        }

        #endregion

        #region ctor, dtor

        /// <summary> Создает объект <see cref="SignatureKind" />. </summary>
        /// <param name="domainKey"> Ключ домена по-умолчанию. </param>
        /// <param name="providerKey"> Ключ провайдера. </param>
        /// <param name="providerName"> Имя провайдера. </param>
        /// <param name="kind"> Вид. </param>
        private SignatureKind(long domainKey, long providerKey, String providerName, String kind) :
            base(DocumentFlowProviderPurpose.Signature, domainKey, providerKey, providerName, kind)
        { }

        /// <summary> Создает объект <see cref="SignatureKind" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        private SignatureKind(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }

        #endregion

        #region Properties

        /// <summary> Undefined </summary>
        public static SignatureKind Undefined;

        #endregion
        internal static SignatureKind Create(long domainKey, long providerKey, String providerName, String kind)
        {
            // Only positive provider keys are accepted; domainKey is not checked and may be 0,
            // which IsUndefined still reports as undefined.
            if (providerKey <= 0)
                throw new ArgumentOutOfRangeException(@"providerKey");
            // The kind may be null or empty; the base constructor stores it as null.
            if (String.IsNullOrEmpty(providerName))
                throw new ArgumentException(@"Value cannot be null or empty.", @"providerName");

            return new SignatureKind(domainKey, providerKey, providerName, kind);
        }
    }
}
