/*
 * Describes a document-flow provider kind by its purpose, domain key, provider key, provider name
 * and kind string. Equality, hashing and serialization all use these five values. A static
 * registry maps each purpose to a factory, and Create picks the factory for a purpose and hands it
 * the other four values. Factories are registered by this class's static constructor and by
 * subclass static constructors through AddKnownKind. The first registration for a purpose wins.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.DocumentFlow
{
    /// <summary> Вид провайдера документооборота. </summary>
    [Serializable]
    [DebuggerDisplay("Task: (Provider:{providerName}; Kind: {kind})")]
    public abstract class ProviderKind : ISerializable, IEquatable<ProviderKind>
    {
        #region ctor, dtor

        internal ProviderKind(DocumentFlowProviderPurpose purpose, long domainKey, long providerKey, String providerName, String kind)
        {
            this.purpose = purpose;
            this.domainKey = domainKey;
            this.providerKey = providerKey;
            this.providerName = providerName;
            // An empty kind is stored as null, so a kind given as "" and one given as null compare
            // equal and hash alike.
            this.kind = (String.IsNullOrEmpty(kind)) ? null : kind;
        }
        /// <summary> Создает объект <see cref="ProviderKind" />. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        protected ProviderKind(SerializationInfo info, StreamingContext context)
        {
            // The keys read here must match those written in GetObjectData; renaming a key on only
            // one side breaks reading of stored data. Purpose travels as an Int32 and is cast back
            // to the enum.
            domainKey = info.GetInt64("dk");
            providerKey = info.GetInt64("pk");
            providerName = info.GetString("p");
            kind = info.GetString("k");
            purpose = (DocumentFlowProviderPurpose)info.GetInt32("pp");
        }

        #endregion

        #region Operators

        /// <summary> Оператор равенства. </summary>
        /// <param name="left"> Левый вид провайдера. </param>
        /// <param name="right"> Правый вид провайдера. </param>
        /// <returns> Результат. </returns>
        public static Boolean operator ==(ProviderKind left, ProviderKind right)
        {
            // This is the static object.Equals, which handles nulls before calling the virtual
            // Equals. Two nulls are therefore equal, and null against an instance is unequal.
            return Equals(left, right);
        }
        /// <summary> Оператор неравенства. </summary>
        /// <param name="left"> Левый вид провайдера. </param>
        /// <param name="right"> Правый вид провайдера. </param>
        /// <returns> Результат. </returns>
        public static Boolean operator !=(ProviderKind left, ProviderKind right)
        {
            return (!Equals(left, right));
        }

        #endregion

        #region Properties

        /// <summary> Вид. </summary>
        public String Kind { get { return kind; } }

        /// <summary> Имя провайдера. </summary>
        public String ProviderName { get { return providerName; } }

        /// <summary> Ключ провайдера. </summary>
        public long ProviderKey { get { return providerKey; } }

	    internal long DomainKey {get{return domainKey;}}

        internal DocumentFlowProviderPurpose Purpose
        {
            get { return purpose; }
        }

        #endregion

        #region Public methods

        /// <summary> Неопределенный вид. </summary>
        /// <returns> Результат. </returns>
        public Boolean IsUndefined()
        {
            // Any zero key, an empty provider name or a purpose numerically outside the
            // Attach..Task range makes the kind undefined. For example, AttachKind.Undefined,
            // built as (0, 0, "", ""), is undefined because its domain key is 0.
            return domainKey == 0 || 
                providerKey == 0 || 
                String.IsNullOrEmpty(providerName) ||
                (int)purpose < (int)DocumentFlowProviderPurpose.Attach ||
                (int)purpose > (int)DocumentFlowProviderPurpose.Task;
        }
        #endregion

        #region Object Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="obj"> Объект сравнения. </param>
        /// <returns> Результат. </returns>
        public override Boolean Equals(Object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            var other = obj as ProviderKind;
            return other != null && Equals(other);
        }

	    /// <summary> Вычисляет хэш код. </summary>
	    /// <returns> Хэш код. </returns>
	    public override int GetHashCode()
	    {
		    // The multiplications may overflow and are meant to wrap. Names and kinds are hashed
		    // with OrdinalIgnoreCase to agree with Equals, so "Main" and "MAIN" give the same
		    // hash.
		    unchecked
		    {
			    int hashCode = -325371098;
			    hashCode = hashCode * -1521134295 + purpose.GetHashCode();
			    hashCode = hashCode * -1521134295 + domainKey.GetHashCode();
			    hashCode = hashCode * -1521134295 + providerKey.GetHashCode();
			    hashCode = hashCode * -1521134295 + (providerName != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(providerName) : 0);
			    hashCode = hashCode * -1521134295 + (kind != null ? StringComparer.OrdinalIgnoreCase.GetHashCode(kind) : 0);
			    return hashCode;
		    }
	    }
	    #endregion

        #region IEquatable<ProviderKind> Members

        /// <summary> Тест на равенство. </summary>
        /// <param name="other"> Объект сравнения. </param>
        /// <returns> Результат. </returns>
        public bool Equals(ProviderKind other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The runtime type is not compared. Subclasses are told apart by purpose, which each
            // subclass constructor passes to the base.
            return
                purpose == other.purpose &&
                domainKey == other.domainKey &&
                providerKey == other.providerKey &&
                String.Equals(providerName, other.providerName, StringComparison.OrdinalIgnoreCase) &&
                String.Equals(kind, other.kind, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region ISerializable Members

        /// <summary> Получить данные для сериализации. </summary>
        /// <param name="info"> Данные сериализации. </param>
        /// <param name="context"> Контекст сериализации. </param>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The kind may be written as null here, and the deserializing constructor reads it
            // back as null.
            info.AddValue("dk", domainKey);
            info.AddValue("pk", providerKey);
            info.AddValue("p", providerName);
            info.AddValue("k", kind);
            info.AddValue("pp", (Int32)purpose);
        }
        #endregion

        #region fields
        private readonly DocumentFlowProviderPurpose purpose;
        private readonly long domainKey;
        private readonly long providerKey;
        private readonly String providerName;
        /// <summary>
        /// TryAdd silently ignores a second factory for a purpose that is already registered.
        /// Duplicate calls from this class and from a subclass with the same Create method are
        /// therefore harmless.
        /// </summary>
        protected internal static void AddKnownKind(DocumentFlowProviderPurpose purpose, Func<long, long, String, String, ProviderKind> createFactory)
        {
            KindFactories.TryAdd(purpose, createFactory);
        }

        /// <summary>
        /// A concurrent dictionary allows registration and lookup from static constructors of
        /// different types running on different threads.
        /// </summary>
        private static readonly ConcurrentDictionary<DocumentFlowProviderPurpose, Func<long, long, String, String, ProviderKind>> KindFactories = new ConcurrentDictionary<DocumentFlowProviderPurpose, Func<long, long, String, String, ProviderKind>>();
	    private readonly String kind;
	    #endregion
		
	    #region static ProviderKind()
	    /// <summary>
	    /// The static field initializer at 1253 runs before this body, so the dictionary exists
	    /// when the factories are added.
	    /// </summary>
	    static ProviderKind()
        {
            AddKnownKind(DocumentFlowProviderPurpose.Attach, AttachKind.Create);
            AddKnownKind(DocumentFlowProviderPurpose.Document, DocumentKind.Create);
            AddKnownKind(DocumentFlowProviderPurpose.Task, TaskKind.Create);
            AddKnownKind(DocumentFlowProviderPurpose.Signature, SignatureKind.Create);
        }

	    #endregion
	    /// <summary>
	    /// An unregistered purpose throws ArgumentOutOfRangeException, and any other validation is
	    /// left to the factory. For example, Create(Attach, 1, 5, "fs", "") reaches
	    /// AttachKind.Create and returns a kind whose Kind is null, while providerKey 0 throws
	    /// there.
	    /// </summary>
	    internal static ProviderKind Create(DocumentFlowProviderPurpose purpose, long domainKey, long providerKey, String providerName, String kind)
        {
	        Func<long, long, String, String, ProviderKind> factory;
	        if (!KindFactories.TryGetValue(purpose, out factory))
		        throw new ArgumentOutOfRangeException(@"purpose", purpose, @"Передано недопустимое значение");
	        return factory(domainKey, providerKey, providerName, kind);
		}
	}
}
