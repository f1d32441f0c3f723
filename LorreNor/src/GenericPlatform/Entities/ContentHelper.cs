/*
 * Serializes content through a proxy. The content's data is written under the proxy type. On
 * reading, the proxy builds an uninitialized content instance, hands it the stored properties, and
 * returns it as the real object. Once the graph is complete, it runs the content's parameterless
 * constructor.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Runtime.Serialization;
    using System.Threading;
    using LorreNor.Shared;
    using System.Reflection;

    /// <summary>
    /// Предоставляет различный функционал для класса <see cref="Content"/>.
    /// </summary>
    internal class ContentHelper
    {
        /// <summary>
        /// Статический экземпляр класса.
        /// </summary>
        public static readonly ContentHelper Instance = new ContentHelper();

        [Serializable]
        private class SerializedContent : ISerializable, IObjectReference, IDeserializationCallback, ISerializedContent
        {
            private readonly System.Type contentType;
            private readonly Content content;
            private static int serializationIndex;

            private SerializedContent(SerializationInfo info, StreamingContext context)
            {
                // Each proxy gets a distinct, process-wide increasing index; the first one is 1.
                this.CurrentSerializationIndex = Interlocked.Increment(ref serializationIndex);
                
                this.Properties = (ISerializedProperties)info.GetValue("Props", typeof(ISerializedProperties));
                // The keys read here must match those written in FillSerializationInfo.
                this.contentType = (System.Type)info.GetValue("CType", typeof(System.Type));

                // The instance is allocated without running any constructor, so its fields hold
                // defaults until OnDeserialization.
                this.content = (Content)FormatterServices.GetSafeUninitializedObject(this.contentType);

                this.content.SetSerializedContent(this);
            }

            public static void FillSerializationInfo(IContentInternal content, SerializationInfo info, StreamingContext context)
            {
                // Redirects deserialization to the proxy's private constructor.
                info.SetType(typeof(SerializedContent));

                ISerializedProperties props = content.Properties.CreateSerializedProperties();
                info.AddValue("CType", content.GetType());
                info.AddValue("Props", props);
            }

            public void OnDeserialization(object sender)
            {
                // This lookup finds only a public parameterless instance constructor.
                var ctor = this.contentType.GetConstructor(new Type[0]);
                if (ctor == null)
                {
                    throw new TypeInitializationException(this.contentType.FullName, new System.InvalidOperationException("У типа: [" + this.contentType + "] не найден конструктор по умолчанию"));
                }
 
                // Runs the constructor on the existing object rather than creating a new one, so
                // references already handed out through GetRealObject stay valid.
                ctor.Invoke(content, new object[0]);                    
            }

            object IObjectReference.GetRealObject(StreamingContext context)
            {
                // The formatter substitutes this content wherever the proxy was referenced.
                return this.content;
            }

            void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
            {
                throw new NotSupportedException("Данный метод не должен вызываться, т.к. данный тип выступает в роли прокси.");
            }

            public int CurrentSerializationIndex { get; }

            public ISerializedProperties Properties { get; }
        }

        public static void FillSerializationInfo(Content content, SerializationInfo info, StreamingContext context)
        {
            SerializedContent.FillSerializationInfo(content, info, context);
        }
    }
}
