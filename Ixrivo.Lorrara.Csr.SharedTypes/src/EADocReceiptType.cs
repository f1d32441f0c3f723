using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Основание поступления электронного документа
    /// </summary>
    [Serializable]
    public enum EADocReceiptType
    {
        /// <summary>
        /// Документ сфомирован в налоговом органе 
        /// </summary>
        ДокументСформированНО = 0,

        /// <summary>
        /// Документ поступил при регистрации заявления
        /// </summary>
        ДокументПоданПриРегистрации = 1,
    }
}
