using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип данных, содержащий сведения об превоначальной и текущей версии лицензии.
    /// </summary>
    [Serializable]
    public struct LicDataType
    {
        /// <summary>
        /// Серия изначальной версии лицензии
        /// </summary>
        public string Ser;

        /// <summary>
        /// Номер изначальной версии лицензии
        /// </summary>
        public string Num;

        /// <summary>
        /// Номер записи об установлении лицензии в реестре лицензий 
        /// </summary>
        public string NumErul;

        /// <summary>
        /// Вид действия
        /// </summary>
        public string Vid;

        /// <summary>
        /// Дата предоставления лицензии/дата приостановления/дата возобновления лицензии
        /// </summary>
        public DateTime? DtLic;

        /// <summary>
        /// Дата начала действия изначальной версии лицензии
        /// </summary>
        public DateTime? DtStart;

        /// <summary>
        /// Дата окончания действия изначальной  версии  лицензии/дата прекращения действия лицензии
        /// </summary>
        public DateTime? DtEnd;

        /// <summary>
        /// Вид деятельности лицензии
        /// </summary>
        public string KodSLVD;
    }
}
