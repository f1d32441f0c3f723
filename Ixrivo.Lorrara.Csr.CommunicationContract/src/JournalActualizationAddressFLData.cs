/*
 * Serializable journal row. Status, ResultStatus, FlType and EventIndex are plain Int64 codes with
 * no enum. Apart from the strings, only DateCheck and ResultDate may be null.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Хит данных журнал инструмента Актуализации адресов у ФЛ
    /// </summary>
    [Serializable]
    public struct JournalActualizationAddressFLData
    {
        public Int64 Id;
        /// <summary>
        /// Non-nullable, so an unset status reads as 0.
        /// </summary>
        public Int64 Status;
        public DateTime? DateCheck;
        public Int64 FlFid;
        public string FlFam;
        public string FlName;
        public string FlOtch;
        public string FlInn;
        public Int64 FlType;
        public Int64 UlId;
        public string UlOgrn;
        public string UlInn;
        public string UlName;
        public Int64 ResultStatus;
        public DateTime? ResultDate;
        public string ErrorMsg;
        public Int64 EventIndex;
        public Int64 IdDl;

    }
}
