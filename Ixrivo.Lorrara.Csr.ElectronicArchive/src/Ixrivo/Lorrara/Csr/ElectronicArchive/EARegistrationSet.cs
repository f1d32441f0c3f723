/*
 * Archive document whose constructor sets DocKind to the static Kind value, so every new instance
 * carries that kind.
 */
using System;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    /// <summary>Комплект документов регистрационного дела.</summary>
    [Serializable]
    public class EARegistrationSet : EADocumentBase
    {
        public static string Kind = "EA_RDSET";

        public EARegistrationSet()
        {
            DocKind = Kind;
        }
    }
}
