using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип данных, содержащий сведения о  организации, использующей результаты интеллектуальной деятельности.
    /// </summary>
    [Serializable]
    public struct LicOrgType
    {
        /// <summary>
        /// Код  ОКОГУ
        /// </summary>
        public string OKOGU;

        /// <summary>
        /// Код региона
        /// </summary>
        public string Region;

        /// <summary>
        /// Краткое наименование юридического лица 
        /// </summary>
        public string NaimP;

        /// <summary>
        /// Полное наименование юридического лица 
        /// </summary>
        public string NaimS;

        /// <summary>
        /// ИНН
        /// </summary>
        public string INN;

        /// <summary>
        /// ОГРН
        /// </summary>
        public string OGRN;
    }
}
