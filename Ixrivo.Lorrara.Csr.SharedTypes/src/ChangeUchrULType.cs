/*
 * Public-field record pairing a founder's old FID, INN and name with new values; OGRN has no Old
 * prefix, while NewOGRN holds the replacement.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{    //Cтруктура для изменения сведений об учредителе в журнале ChangeUchrULJournal
    [Serializable]
    public class ChangeUchrULType
    {
        public long Id;
        public long IdReg;
        public long OldFID;
        public string OGRN;
        public string OldINN;
        public string OldName;
        public long NewFID;
        public string NewOGRN;
        public string NewINN;
        public string NewName;
        public int Type;
        public long IDDL;
    }
}
