/*
 * Signals a malformed catalog address with a plain serializable exception that adds no state of
 * its own. Each constructor only forwards the message and inner exception to Exception, so
 * serialization round-trips just what the base type stores.
 */
namespace LorreNor.Catalog
{
    using System;
    using System.Runtime.Serialization;


    #region Class CatalogAddressFormatException.

    /// <summary>Исключение, однозначно указывающее на некорректный формат
    /// адреса каталога.
    /// </summary>
    /// 
    [Serializable]
    public class CatalogAddressFormatException : Exception
    {
        #region Construction.
        
        /// <summary>Создает анонимное исключение без расшифровывающего
        /// сообщения.
        /// </summary>
        /// 
        public CatalogAddressFormatException()
            : base()
        {
        }

        public CatalogAddressFormatException(String message)
            : base(message)
        {
        }

        public CatalogAddressFormatException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// The serialization runtime calls this when deserializing; since the class keeps no extra
        /// fields, the base restores everything.
        /// </summary>
        protected CatalogAddressFormatException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region System.Exception overriden methods implementation.

        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // Rejects a null info before anything is written into it.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            base.GetObjectData(info, context);
        }
        #endregion
    }
    #endregion
}
