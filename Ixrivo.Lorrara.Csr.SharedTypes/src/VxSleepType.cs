/*
 * Kinds of waiting state, numbered 1 to 7; the default value 0 matches no member.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public enum VxSleepType
    {
        ОжиданиеОписи = 1,
        ОжиданиеСканирвоания = 2,
        ОжиданиеЦУН = 3,
        АктуализацияФБДЕГРЮЛ = 4,
        АктуализацияФБДЕГРИП = 5,
        УправлениеПросыпанием = 6,
        ОжиданиеОкончанияПроверок=7
    }
}
