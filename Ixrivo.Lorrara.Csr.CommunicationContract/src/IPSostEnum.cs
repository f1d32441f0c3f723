/*
 * Names the possible states as integer codes. Values 0 through 4 are consecutive and 9 stands
 * apart, so 5 to 8 have no name.
 */
using System.ServiceModel;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public enum IPSostEnum
    {
        ИПГотовоКВнесениюЗаписи = 0,
        ИПИмеетНепредусмотренныйСтатус = 1,
        ФЛПрекратилоДеятельностьВКачествеИП = 2,
        ИПУжеИсключено = 3,
        Действующее = 4,
        ОшибкаПолученияДанныхЗаписи = 9
    }
}
