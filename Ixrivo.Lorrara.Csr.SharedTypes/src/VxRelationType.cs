namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип связки комплектов
    /// </summary>
    public enum VxRelationType
    {
        /// <summary>
        /// Входящие по одному лицу, поступившие в 1 день
        /// </summary>
        ВходящиепоОдномуЛицуПоступивщиев1день = 1
    }
}
