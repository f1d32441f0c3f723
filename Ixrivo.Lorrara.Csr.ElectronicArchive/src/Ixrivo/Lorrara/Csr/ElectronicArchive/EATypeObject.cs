using System;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    /// <summary>
    /// Тип объекта открытого вложения.
    /// </summary>
    [Serializable]
    public enum EATypeObject
    {
        /// <summary>
        /// Строка данныех.
        /// </summary>
        StringObject = 0,
        /// <summary>
        /// Файл p7s.
        /// </summary>
        FileP7S = 1
    }
}
