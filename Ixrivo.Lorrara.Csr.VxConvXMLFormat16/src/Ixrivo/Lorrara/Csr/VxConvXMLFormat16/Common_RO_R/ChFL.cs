namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R
{
    using CSRObjects = Ixrivo.Lorrara.Csr.CsrObjects;

    /// <summary>
    /// Проверка полей ФЛ
    /// </summary>
    public static class ChFL
    {
        /// <summary>
        /// Проверка ИНН ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChINN(CSRObjects.RecordFL fl)
        {
            // The check passes when the INN holds any value. Its format and length are not checked
            // here.
            return !fl.INN.IsEmpty();
        }

        /// <summary>
        /// Проверка ИНН ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChINN(CSRObjects.RecordIPFL fl)
        {
            return !fl.INN.IsEmpty();
        }

        /// <summary>
        /// Проверка Пол
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChPol(CSRObjects.RecordFL fl)
        {
            // The check only looks at whether a sex id is present. Callers map the value 1 to
            // Item1 and any other value to Item2.
            return !fl.IdSex.IsEmpty();
        }

        /// <summary>
        /// Проверка Пол
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChPol(CSRObjects.RecordIPFL ip)
        {
            return !ip.IdSex.IsEmpty();
        }

        /// <summary>
        /// Проверка ОГРНИП ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChOGRNIP(CSRObjects.RecordFL fl)
        {
            // This checks that OGRNIP is filled on a person record rather than on an entrepreneur
            // object.
            return !fl.OGRNIP.IsEmpty();
        }

        /// <summary>
        /// Проверка ОГРНИП ФЛ
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChOGRNIP(CSRObjects.CSRObjectIP ip)
        {
            return !ip.OGRNIP.IsEmpty();
        }

        /// <summary>
        /// Проверка ФИО ФЛ
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChFIO(CSRObjects.CSRObjectIP ip)
        {
            // The check passes when the surname or the first name is filled. A patronymic on its
            // own is also enough.
            return !(ip.FamFL.IsEmpty() && ip.NameFL.IsEmpty()) || !ip.OtchFL.IsEmpty();
        }

        /// <summary>
        /// Проверка ФИО ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChFIO(CSRObjects.RecordFL fl)
        {
            return !(fl.FamFL.IsEmpty() && fl.NameFL.IsEmpty()) || !fl.OtchFL.IsEmpty();
        }

        /// <summary>
        /// Проверка ФИО ФЛ
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChFIO(CSRObjects.RecordIPFL ip)
        {
            return !(ip.FamFL.IsEmpty() && ip.NameFL.IsEmpty()) || !ip.OtchFL.IsEmpty();
        }

        /// <summary>
        /// Проверка ФИО латинницей ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChFIOLat(CSRObjects.RecordFL fl)
        {
            // This applies the same rule as ChFIO, but to the Latin name fields.
            return !(fl.FamLat.IsEmpty() && fl.NameLat.IsEmpty()) || !fl.OtchLat.IsEmpty();
        }

        /// <summary>
        /// Проверка ФИО латинницей ФЛ
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChFIOLat(CSRObjects.RecordIPFL ip)
        {
            return !(ip.FamLat.IsEmpty() && ip.NameLat.IsEmpty()) || !ip.OtchLat.IsEmpty();
        }

        /// <summary>
        /// Проверка МР  ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChMR(CSRObjects.RecordIPFL fl)
        {
            // Either the birth date or the birthplace is enough. The birth data block is built
            // even when the other one is empty.
            return !fl.Birthday.IsEmpty() || !fl.Birthplace.IsEmpty();
        }

        /// <summary>
        /// Проверка МР   ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChMR(CSRObjects.RecordFL fl)
        {
            return !fl.Birthday.IsEmpty() || !fl.Birthplace.IsEmpty();
        }

        /// <summary>
        /// Проверка УдЛичнФЛ  ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChDUL(CSRObjects.RecordFL fl)
        {
            // The check passes if any document field is filled: type, issuing body name, number,
            // date or issuing body code.
            return !(fl.IdDokFL.IsEmpty() && fl.NameOrg.IsEmpty() && fl.NumDok.IsEmpty() && fl.DtDok.IsEmpty()) || !fl.KodOrg.IsEmpty();
        }
        /// <summary>
        /// Проверка УдЛичнФЛ  ФЛ
        /// </summary>
        /// <param name="dul">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChDUL(CSRObjects.RecordDUL dul)
        {
            return !(dul.IdDokFL.IsEmpty() && dul.NameOrg.IsEmpty() && dul.NumDok.IsEmpty() && dul.DtDok.IsEmpty()) || !dul.KodOrg.IsEmpty();
        }

        /// <summary>
        /// Проверка Граждан  ФЛ
        /// </summary>
        /// <param name="fl">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChGrazh(CSRObjects.RecordFL fl)
        {
            // Only the citizenship kind id is checked. The country is not required for the check
            // to pass.
            return !fl.IdVidCitizen.IsEmpty();
        }

        /// <summary>
        /// Проверка Граждан  ФЛ
        /// </summary>
        /// <param name="ip">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChGrazh(CSRObjects.RecordCitizen ip)
        {
            return !ip.IdVidCitizen.IsEmpty();
        }

        /// <summary>
        /// Проверка ПравоЖ  ФЛ
        /// </summary>
        /// <param name="dr">Данные</param>
        /// <returns>Признак проверки пройден</returns>
        public static bool ChPravoZh(CSRObjects.RecordDRez dr)
        {
            // The check passes if the residence document has any of these: number, issuing body,
            // type, issue date or end date.
            return (!(dr.NumDok.IsEmpty() && dr.NameOrg.IsEmpty() && dr.IdDokRez.IsEmpty() && dr.DtDok.IsEmpty()) || !dr.DtEndDok.IsEmpty());
        }
    }
}
