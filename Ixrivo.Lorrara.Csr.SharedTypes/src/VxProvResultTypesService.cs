/*
 * Check outcome codes with their own numbering; 5 and 6 are unused.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результаты проведения проверки
    /// </summary>
    public enum VxProvResultTypesService
    {
        НеПроводилась = 0,
        ТребуетсяКонтроль = 1,
        ОжиданиеОтвета = 2,
        /// <summary>
        /// This is 3 here but 1 in VxProvResultTypes, so map by name.
        /// </summary>
        ПричинДляОтказаНет = 3,
        ЕстьПричиныДляОтказа = 4,
        ВремяЖизниЗапросаИстекло = 7,
    }
}
