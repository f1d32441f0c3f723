/*
 * Serializable record for one mail entry; only DtOtpr, DtErr and IdPPVS are nullable, so any other
 * unset number reads 0 and unset dates read DateTime.MinValue.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [Serializable]
    public struct SendEmailContainer
    {
        public Int64 Id;
        /// <summary>
        /// Vx_Id is non-nullable here, while JourIsklIPZvlData uses a nullable IdVx.
        /// </summary>
        public Int64 Vx_Id;
        public DateTime DtZapJour;
        public int KodSpPchtl;
        public int KodSpVidPchtl;
        public string Email;
        public string InnUkMfc;
        public string KodMinustBr;
        public string PchtlINN;
        public string PchtlFIO;
        public string SOUNRO;
        public DateTime DtVx;
        public string KodSpPost;
        public string KodSpOtpr;
        public string InternetUID;
        public int VidReestr;
        public string KodDok;
        public int IdVidResh;
        /// <summary>
        /// FolderGUID is a string here, not a Guid as in JourIsklIPReshData.
        /// </summary>
        public string FolderGUID;
        public int PostType;
        public Int64 IDDL;
        public int IdStatus;
        public DateTime? DtOtpr;
        public int ErrCount;
        public DateTime? DtErr;
        public string ErrMessage;
        public Int64? IdPPVS;
        public string OGRN;
        public string SubjectEmail;
        public string TextEmail;
        public string IdRegOrg;
        public string NumVx;
    }
}
