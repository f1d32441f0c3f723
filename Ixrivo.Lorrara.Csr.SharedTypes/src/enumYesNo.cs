using System;
using System.ComponentModel;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы да или нет.
    /// </summary>
    [Serializable]
    public enum enumYesNo
    {
        /// <summary> Нет </summary>
        [Description("Нет")]
        No = 0,

        /// <summary> Да </summary>
        [Description("Да")]
        Yes = 1,
    }
}
