using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Журнал регистрации операций при отправке сообщений в ЦУН ИАС РС - джорнал отклонений справочного ресурса от БОР
    /// </summary>
    [Serializable]
    public struct JournalSendToCunData
    {
        public Int64 idMessage;
        /// <summary>
        /// ogrn is held as Int64, so any leading zeros in the source string are lost.
        /// </summary>
        public Int64 ogrn;
        public Int64 idreg;
        /// <summary>
        /// The routing group depends only on the value of typeMessage; a value not listed in the
        /// comment below matches no group named there.
        /// </summary>
        public int typeMessage; //1-отклонения ОГРН, 2-отклонения в реквизитах ЮЛ (должно отправлять сообщение в группу алгоритмов InspOGRN)
                                //3 - переход на лицензируемый вид деятельнсоти(2437 код п) (должно отправлять сообщение в группу алгоритмов LicenseKOD)
                                //4 - смена учреждения на ТОРМ (должно отправлять сообщение в группу алгоритмов TORM).
                                //5 - смена учреждения банкрота в ФССП (должно отправлять сообщение в группу алгоритмов FSSPexcept)
                                //6 - добавлен признак "ОКУД=по (ОКПО+ТОРМ+ОКОПФ+ОКТМО)" в Декларации по ИМ -контроль потерпед=1 (должно отправлять сообщение в группу алгоритмов OKUD6)
                                //20 - сведение лицензии в ЕГРЮЛ - должно вызывать грпппа алгоритмов CLicenseRFEGRU 

        public string sounNew;
        public string sounOLD;
        public string tormNew;
        public string tormOld;
        /// <summary>
        /// idDl is a string here, while the other structs keep their official's id as Int64.
        /// </summary>
        public string idDl;
        public int vidReestr;

    }
}
