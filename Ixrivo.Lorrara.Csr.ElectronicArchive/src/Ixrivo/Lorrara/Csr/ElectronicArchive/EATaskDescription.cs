/*
 * Lists three serializable task kinds: scanning, storing and digitizing.
 */
using System;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    [Serializable]
    public enum EATaskDescription
    {
        SCAN,
        STORE,
        DIGITIZE
    }
}
