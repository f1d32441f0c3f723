/*
 * Reports an attempt to change an address that cannot be modified. Like the format exception, it
 * carries no state beyond Exception, and its constructors and GetObjectData only forward to the
 * base type.
 */
namespace LorreNor.Catalog
{
    using System;
    using System.Runtime.Serialization;


    #region Class CatalogAddressReadOnlyException.

    /// <summary>Указывает на попытку изменить состояние иммутабельного пути.
    /// </summary>
    /// 
    [Serializable]
    public class CatalogAddressReadOnlyException : Exception
    {
        #region Construction.
        
        public CatalogAddressReadOnlyException()
            : base()
        {
        }

        public CatalogAddressReadOnlyException(String message)
            : base(message)
        {
        }

        public CatalogAddressReadOnlyException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Deserialization entry point; with no fields of its own, the base restores the message
        /// and inner exception.
        /// </summary>
        protected CatalogAddressReadOnlyException(SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region System.Exception overriden methods implementation.

        public override void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // A null info is rejected with the parameter name before the base writes its fields.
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
