/*
 * Converts signature records both ways between the shared CSR SignatureItem type and the
 * electronic archive contract's SignatureItem type. Two stateless static methods copy the same ten
 * members by name, so they share no state and can be called in any order.
 */
using System;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    public static class ConvSingature
    {
        /// <summary>
        /// Получить набор данных для отправки в IT.AIS.Contract
        /// </summary>
        /// <param name="signature">Объект CSR.SharedTypes.SignatureItem</param>
        /// <returns>Объект IT.AIS.Contract.SignatureItem</returns>
        public static IT.LORRARA.ElectronicArchive.Contract.SignatureItem GetITSignature(Ixrivo.Lorrara.Csr.SharedTypes.SignatureItem signature)
        {
            // Builds a new contract object with an object initializer. A null argument throws
            // NullReferenceException on the first member read, and any contract member not listed
            // keeps its default.
            return new IT.LORRARA.ElectronicArchive.Contract.SignatureItem()
            {
                checkDate = signature.checkDate,
                checkStatus = signature.checkStatus,
                ContentFile = signature.ContentFile,
                Created = signature.Created,
                HashCode = signature.HashCode,
                Name = signature.Name,
                Reference = signature.Reference,
                signatureString = signature.signatureString,
                typeObject = signature.typeObject,
                UUID = signature.UUID
            };
        }

        /// <summary>
        /// Получить набор данных для отправки в  CSR
        /// </summary>
        /// <param name="signature">Объект IT.AIS.Contract.SignatureItem</param>
        /// <returns>Объект CSR.SharedTypes.SignatureItem</returns>
        public static Ixrivo.Lorrara.Csr.SharedTypes.SignatureItem GetCSRSignature(IT.LORRARA.ElectronicArchive.Contract.SignatureItem signature)
        {
            // This is the mirror of GetITSignature, so both member lists must stay in step; a
            // member mapped only one way is lost after a round trip.
            return new Ixrivo.Lorrara.Csr.SharedTypes.SignatureItem()
            {
                checkDate = signature.checkDate,
                checkStatus = signature.checkStatus,
                ContentFile = signature.ContentFile,
                Created = signature.Created,
                HashCode = signature.HashCode,
                Name = signature.Name,
                Reference = signature.Reference,
                signatureString = signature.signatureString,
                typeObject = signature.typeObject,
                UUID = signature.UUID
            };
        }
    }
}
