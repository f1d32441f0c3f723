/*
 * Check outcome codes 0 to 10. Codes 2 and 9 do not exist in RmoProvResultTypes; the other names
 * there share these numbers.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public enum VxProvResultTypes
    {
        НеПроводилась = 0,
        ПричинДляОтказаНет = 1,
        ПроведенаСмотриПротокол = 2,
        ЕстьПричиныДляОтказа = 3,
        НеЗавершена = 4,
        НечегоПроверять = 5,
        СистемнаяОшибкаПО = 6,
        ВремяЖизниЗапросаИстекло = 7,
        ОтказВРегистрации = 8,
        СведенияНеПодтверждены = 9,
        ВниманиеВозможенОтказВРегистрации = 10,
    }
}
