using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы адресов
    /// </summary>
    [Serializable]
    public enum AddressType
    {
        /// <summary>
        /// административный адрес
        /// </summary>
        Administrative = 1,

        /// <summary>
        /// муниципальный адрес
        /// </summary>
        Municipal = 2,

        /// <summary>Только адрес по ФИАС (значение по умолчанию у уведомления).</summary>
        FiasOnly = 3,
    }
}
