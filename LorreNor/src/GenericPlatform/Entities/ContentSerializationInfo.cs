/*
 * Walks a tree of serialization infos and writes it through a writer. Primitives become single
 * attributes. Arrays become a begin/end array pair around their children. Other objects become an
 * id-stamped header with metadata attributes, then their children, then a closing footer.
 * Subclasses supply the type facts, children, metadata and stored value, while the context ties
 * each info to its id.
 */
namespace LorreNor.GenericPlatform.Entities
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Информация о содержимом сериализации.
    /// </summary>
    internal abstract class ContentSerializationInfo
    {
        /// <summary>
        /// Id handed out by the creation context; written on object headers and on references.
        /// </summary>
        private readonly long id;
        private readonly ContentSerializationContext creationContext;
        private bool isStartSerialize;
        
        protected abstract bool IsPrimitive { get; }

        protected abstract bool IsArray { get; }

        protected abstract string TypeName { get; }

        protected abstract string Name { get; }

        protected abstract Version Version { get; }

        /// <summary>
        /// Инициализирует экземпляр класса.
        /// </summary>
        /// <param name="id">Идентификатор.</param>
        /// <param name="creationContext">Контекст создания.</param>
        protected ContentSerializationInfo(long id, ContentSerializationContext creationContext)
        {
            if (creationContext == null) throw new ArgumentNullException("creationContext");
            // Requires the info to be built inside the context's GetOrAdd factory, before the
            // context advances its counter; an id from any other point in the sequence fails here.
            if (!(creationContext.GetId() == id)) throw new InvalidOperationException("Некорректный контекст");

            this.id = id;
            this.creationContext = creationContext;
        }

        /// <summary>
        /// Сериализует содержимое.
        /// </summary>
        /// <param name="context">Контекст сериализации.</param>
        /// <param name="writer">Писатель.</param>
        public void Serialize(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            // Visited state persists on this info, so calling this again on the same
            // non-primitive, non-array info writes only a reference.
            this.SerializeInternal(context, writer);
        }

        /// <summary>
        /// Defaults to no children, so a non-primitive subclass that does not override this writes
        /// only a header and footer.
        /// </summary>
        protected virtual IEnumerable<ContentSerializationInfo> GetChildInfos(ContentSerializationContext context)
        {
            yield break;
        }

        protected virtual IEnumerable<KeyValuePair<string, string>> GetMetadata(ContentSerializationContext context)
        {
            yield break;
        }

        /// <summary>
        /// Value written for a primitive under its Name.
        /// </summary>
        protected abstract object GetStoreValue();

        private void SerializeInternal(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            // A second visit of an object writes only a reference to its id. This also ends cycles
            // between objects.
            if (this.isStartSerialize && !this.IsPrimitive && !this.IsArray)
            {
                this.WriteReference(context, writer);
                return;
            }

            // The flag is set before children are visited, so a child that points back to this
            // object becomes a reference, not endless recursion. The flag is never reset, so an
            // object serializes in full only once.
            this.isStartSerialize = true;
            
            // Primitives are written in full on every visit, and so are arrays, since the
            // reference check above excludes both.
            if (this.IsPrimitive)
            {
                this.WriteData(context, writer);
            }
            else
            {
                try
                {
                    this.WriteHeader(context, writer);
                    foreach (var child in this.GetChildInfos(context))
                    {
                        child.SerializeInternal(context, writer);
                    }
                }
                finally
                {
                    // Runs even if a child throws, so each header written gets its matching end
                    // markers.
                    this.WriteFooter(context, writer);
                }
            }
        }

        private void WriteReference(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            writer.WriteRef(context, this.id);
        }

        private void WriteHeader(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            if (this.IsArray)
            {
                // Arrays write no id, type, version or metadata.
                writer.WriteBeginArray(context);
            }
            else
            {
                writer.WriteBeginObject(context, this.id, this.TypeName, this.Version);
                foreach (var meta in this.GetMetadata(context))
                {
                    writer.WriteAttribute(context, meta.Key, meta.Value);
                }
                
                // Metadata attributes go between the object's opening and its properties block.
                writer.WriteBeginProperties(context);
            }
        }

        private void WriteData(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            writer.WriteAttribute(context, this.Name, this.GetStoreValue());
        }

        private void WriteFooter(ContentSerializationContext context, IContetSerializationWriter writer)
        {
            if (this.IsArray)
            {
                writer.WriteEndArray(context);
            }
            else
            {
                writer.WriteEndProperties(context);
                writer.WriteEndObject(context);
            }
        }
    }
}
