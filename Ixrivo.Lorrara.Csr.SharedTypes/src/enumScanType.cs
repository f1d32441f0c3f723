using System;
using System.ComponentModel;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы сканирования.
    /// </summary>
    [Serializable]
    public enum enumScanType
    {
        /// <summary> Сканирование и ввод </summary>
        [Description("Сканирование и ввод")]
        ScanAndInput = 0,

        /// <summary> Только сканирование </summary>
        [Description("Только сканирование")]
        OnlyScan = 1
    }
}
