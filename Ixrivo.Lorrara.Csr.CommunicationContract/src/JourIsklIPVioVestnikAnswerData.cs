/*
 * Serializable answer record; IdRegOrg is a string here, though JourIsklIPReshData stores IdRegOrg
 * as a nullable Int64.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct JourIsklIPVioVestnikAnswerData
    {
        public Int64 Id;
        public string IdRegOrg;
        public string ReshNum;
        public DateTime ReshDate;
        public Int64? NumPubl;
        public DateTime? DtPubl;
        public string DokError;
        public Int64? Status; // 0- "Пришло сообщение об опубликовании", 1-"Пришло  сообщение об ошибке"
    }
}
