using System;
using System.ComponentModel;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы закрепления решений
    /// </summary>
    [Serializable]
    public enum enumAssignConfirmDecision
    {
        /// <summary> Не закреплять </summary>
        [Description("Не закреплять")]
        NotAssign = 0,

        /// <summary> Закреплять все </summary>
        [Description("Закреплять все")]
        Assign = 1,

        /// <summary> Закреплять только положительные </summary>
        [Description("Закреплять только положительные решения")]
        AssignOnlyPositive = 2
    }
}
