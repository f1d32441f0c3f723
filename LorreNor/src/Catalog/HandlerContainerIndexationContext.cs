/*
 * Holds what the indexer knows about one container type: its catalog name, its Type and its
 * numeric id. It also declares abstract sinks for messages at general and container level. The
 * constructor is internal, so only this assembly can derive concrete contexts.
 */
using LorreNor.Catalog.Units;
using System;
namespace LorreNor.Catalog
{
    public abstract class HandlerContainerIndexationContext
    {
        public string IndexedCatalogName;
        public Type ContainerType;
        public int ContainerTypeId;
        /// <summary>
        /// Starts true, and derived contexts can clear it. IsValid exposes it read-only.
        /// </summary>
        protected Boolean InternalIsValid = true;

        internal HandlerContainerIndexationContext()
        {

        }
        public bool IsValid
        {
            get { return this.InternalIsValid; }
        }
        public abstract HandlerContainerMetadata[] GetContainerMetadata();
        public abstract void Error(string message);
        public abstract void Warning(string message);
        public abstract void Info(string message);
        public abstract void ContainerError(string message);
        public abstract void ContainerWarning(string message);
        public abstract void ContainerInfo(string message);
    }
}
