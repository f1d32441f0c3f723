/*
 * Holds one document signature: its file names before and after extraction, the signer's role and
 * name, the raw signature bytes, a Sign object and the SN text. GetRoleSignature and
 * GeSignatureAttribute both read SN as comma-separated key=value parts, with keys trimmed and
 * upper-cased, and ignore parts without '='. The first method builds a short display string; the
 * second fills one out parameter for each recognised key.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Подписи документов.
    /// </summary>
    [Serializable]
    public class SignDocument
    {
        /// <summary>
        /// Имя файла после извлечения из транспортного пакета. Значение будет равно <see cref="Guid.Compact{N}"/> с расширением.
        /// </summary>
        public string FileName { get; protected internal set; }

        /// <summary>
        /// Роль подписавшего.
        /// </summary>
        public RoleSignature Role { get; set; }

        /// <summary>
        /// ФИО подписавшего.
        /// </summary>
        public Fio Fio { get; set; }

        /// <summary>
        /// Оригинальное имя файла.
        /// </summary>
        public string OriginalFileName { get; set; }

        /// <summary>
        /// Имя файла после извлечения из транспортного пакета. Значение будет равно <see cref="Guid.Compact{N}"/> с расширением.
        /// </summary>
        public string ExtractFileName { get; protected internal set; }

        /// <summary>
        /// Данные подписи.
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Объект сертификата подписи.
        /// </summary>
        public Sign Sign { get; set; }
        /// <summary>
        /// Both parsing methods need this to be non-null. Because of the splitting, a value runs
        /// only up to the next ',' or '='.
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// Builds "role first-name patronymic" from the SN text, read as comma-separated key=value
        /// pairs. Example: "G=Ivan Petrovich" with role заявитель gives "заявитель Ivan
        /// Petrovich". Throws if SN or Role is null.
        /// </summary>
        public string GetRoleSignature()
        {

            // A later G part overrides an earlier one; with no G part, the name and patronymic
            // stay empty, and the final Trim leaves only the role name, e.g. 'заявитель'.
            var ss = SN.Split(',');
            var name = string.Empty;
            var patronym = string.Empty;
            foreach (var t in ss)
            {
                var s = t.Split('=');
                if (s.Count() <= 1) continue;
                var typeS = s[0].Trim().ToUpper();
                if (typeS == "G")
                {
                    var gs = s[1].Trim().Split(" ".ToCharArray());
                    if (gs.Count() > 0)
                        name = gs[0];
                    if (gs.Count() > 1)
                        patronym = gs[1];
                }
            }

            return string.Format("{0} {1} {2}", Role.Name, name, patronym).Trim();
        }

        /// <summary>
        /// Every out value is first reset to an empty string, and datesign to null, so keys missing
        /// from SN stay empty. Example: 'SN=Ivanov, G=Ivan Petrovich, INN=123' gives FamFL
        /// 'Ivanov', NameFL 'Ivan', OtchFL 'Petrovich' and InnFL '123'. Keys are upper-cased first,
        /// so 'inn' and 'INN' take the same branch.
        /// </summary>
        public void GeSignatureAttribute(out string Dolgn, out string OgrnUL, out string NameUL, out string FamFL, out string NameFL, out string OtchFL, out string InnFL, out string SnilsFL, out string datefrom, out string dateto, out string issuer, out DateTime? datesign)
        {
            Dolgn = "";
            OgrnUL = "";
            NameUL = "";
            FamFL = "";
            NameFL = "";
            OtchFL = "";
            InnFL = "";
            SnilsFL = "";
            issuer = "";
            dateto = "";
            datefrom = "";
            datesign = null;
            // pp marks progress: '0' before the split, '1' after it, then '2 ' plus the part being
            // read, so the error text can show where parsing stopped.
            string pp = "0";
            try
            {
                string[] _splitted = (SN).Split(",".ToCharArray());
                pp = "1";
                foreach (string _Comp in _splitted)
                {
                    string[] _splitPair = _Comp.Split("=".ToCharArray());
                    pp = "2 " + _Comp;
                    if (_splitPair.Count() > 1)
                    {
                        string KeyPair = _splitPair[0].Trim().ToUpper();
                        if (KeyPair == "T")
                            Dolgn = _splitPair[1].Trim();

                        if (KeyPair == "O")
                            NameUL = _splitPair[1].Trim().Replace("\"\"", "\"");

                        if (KeyPair == "SN")
                            FamFL = _splitPair[1].Trim();
                        if (KeyPair == "G")
                        {
                            string[] GS = _splitPair[1].Trim().Split(" ".ToCharArray());
                            if (GS.Count() > 0)
                                NameFL = GS[0];
                            if (GS.Count() > 1)
                                OtchFL = GS[1];
                        }

                        if (KeyPair == "ИНН" || KeyPair == "INN")
                        {
                            InnFL = _splitPair[1].Trim();
                        }

                        if (KeyPair == "СНИЛС" || KeyPair == "SNILS")
                        {
                            SnilsFL = _splitPair[1].Trim();
                        }

                        if (KeyPair == "ОГРН" || KeyPair == "OGRN")
                        {
                            OgrnUL = _splitPair[1].Trim();
                        }

                        if (KeyPair == "ISSUER")
                        {
                            issuer = _splitPair[1].Trim();
                        }

                        if (KeyPair == "DTFROM")
                        {
                            datefrom = _splitPair[1].Trim();
                        }

                        if (KeyPair == "DTTO")
                        {
                            dateto = _splitPair[1].Trim();
                        }

                        if (KeyPair == "DATESIGN")
                        {
                            DateTime dttmp;
                            // Parsed with the current culture; text that does not parse leaves
                            // datesign null instead of throwing.
                            if (DateTime.TryParse(_splitPair[1].Trim(), out dttmp))
                                datesign = dttmp;

                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception keeps the values already set and overwrites FamFL with an error
                // marker followed by pp; a null SN fails at the first split, so the marker ends in
                // '0'.
                FamFL = "Ошибка разбора ЭЦП" + pp;
            };
        }
    }
}
