/*
 * Defines named states with fixed integer values 0 to 7, so stored numbers stay stable if members
 * are reordered.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL
{
    public enum InspectionType // тип проверки
    {
        /// <summary>
        /// Zero is also what an unset field of this enum holds.
        /// </summary>
        НеПроводилась           = 0,
        ПричинДляОтказаНет      = 1,
        ПроведенаСмПротокол     = 2,
        ЕстьПричиныДляОтказа    = 3,
        НеЗавершена             = 4,
        НечегоПроверять         = 5,
        СистемнаяОшибкаПО       = 6,
        ВремяЖизниЗапросаИстекло= 7,
    }
}
