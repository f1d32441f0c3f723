/*
 * Maps one beneficiary record from the parsed XML into a RecordRmoFL: it copies the INN and sex,
 * then hands the name, birth, citizenship and identity-document parts to their own mappers,
 * skipping any part that is null.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public static class Des_Bene
    {
        /// <summary>
        /// ben is filled in place. Пол 0 becomes IdSex 1, and any other value becomes 2. A null бен
        /// throws on its first member access.
        /// </summary>
        public static void Des(Common_RMO.СвФЛБенТип бен, ref RecordRmoFL ben)
        {
            /// ИНН
            if (бен.ИННФЛ != null) ben.INNFL.Value = бен.ИННФЛ;
            /// Пол
            ben.IdSex.Value = бен.Пол == 0 ? 1 : 2;

            /// ФИО
            if (бен.ФИО != null)
            {
                Des_ФИО.Des(бен.ФИО, ref ben);
            }
            /// Место рождения
            if (бен.СвРожд != null) Des_СвРожд.Des(бен.СвРожд, ref ben);
            /// Гражданство
            if (бен.СвГражд != null) Des_ГражданТип.Des(бен.СвГражд, ref ben);
            /// УдЛичнФЛ
            if (бен.УдЛичнФЛ != null)
            {
                Des_УдЛичн.Des(бен.УдЛичнФЛ, ref ben);
            }
        }
    }
}
