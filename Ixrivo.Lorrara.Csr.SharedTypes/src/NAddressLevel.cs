using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Структурный элемент адреса
    /// </summary>
    [Serializable]
    public enum NAddressLevel
    {
        /// <summary>
        /// Отсутсвуют
        /// </summary>
        None = 0,

        /// <summary>
        /// Регион
        /// </summary>
        Region = 1,

        /// <summary>
        /// Район
        /// </summary>
        District = 2,

        /// <summary>
        /// Муниципальный район
        /// </summary>
        MunicipalDistrict = 3,

        /// <summary>
        /// Городское или сельское поселение
        /// </summary>
        CitySettlement = 4,

        /// <summary>
        /// Город
        /// </summary>
        City = 5,

        /// <summary>
        /// Населенный прункт
        /// </summary>
        Settlement = 6,

        /// <summary>
        /// Элемент планировочной структуры
        /// </summary>
        PlanningStructure = 7,

        /// <summary>
        /// Улица
        /// </summary>
        Street = 8,

        /// <summary>
        /// Земельный участок
        /// </summary>
        LandPlot = 9,

        /// <summary>
        /// Номер дома
        /// </summary>
        House = 10,

        /// <summary>
        /// Квартира
        /// </summary>
        Flat = 11,

        /// <summary>
        /// Комната
        /// </summary>
        Room = 12,
        
        /// <summary>
        /// Машиноместо
        /// </summary>
        CarPlace = 17
    }
}
