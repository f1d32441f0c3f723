namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы признаков недостоверности
    /// </summary>
    public enum InvalidityUchType
    {
        /// <summary>
        /// Учредитель/участник ЮЛ
        /// </summary>
        УчредительЮЛ = 1,

        /// <summary>
        /// Управляющая компания
        /// </summary>
        УправляющаяКомпания = 2,

        /// <summary>
        /// Директор ИП
        /// </summary>
        ДиректорИП = 3,
    }
}
