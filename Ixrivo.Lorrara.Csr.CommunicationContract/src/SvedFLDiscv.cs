/*
 * Serializable record whose every field is a string, including Id, Birthday and FidUL, so dates
 * and ids stay text and the struct checks none of them.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Сведения о дисквалифицированных лицах
    /// </summary>
    [Serializable]
    public struct SvedFLDiscv
    {
        public string Id;
        public string FIOFL;
        public string VidDok;
        public string NameDok;
        public string Birthday;
        public string Birthplace;

        public string IdVidObj;
        public string Num;
        public string INNFL;
        public string Adres;
        public string Dolgn;
        public string NameUL;
        public string INNUL;
        public string OGRN;
        public string Vnes;
        public string GRN;
        public string NumVx;
        public string VidResh;
        public string IdSostReg;
        public string IdVx;

        public string FidUL;
    }



}
