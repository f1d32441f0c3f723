using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип корректировки
    /// </summary>
    [Serializable]
    public enum ImportVxTypeKorr
    {
        /// <summary>
        /// Изменение объекта
        /// </summary>
        ChangeObj = 1,

        /// <summary>
        /// Удаление объекта
        /// </summary>
        DeleteObj,
    }
}
