/*
 * Parses a windows-1251 XML string into an Export34001.Файл and copies its data into the CSR
 * object. The organisation's identifiers go into the first UL entry, which is reused if one
 * exists. The UL's sender records are rebuilt as a single entry, and its person record is rebuilt
 * from the applicant. A notary entry is added from the signer block. Missing or unmatched parts
 * append a message to errMes instead of stopping, so the method returns true whenever it finishes.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Text;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// осуществляет деривацию XML-файла "Запрос о предоставлении сведений из ЕГРЮЛ в отношении юридического лица" в CSR-объект
    /// </summary>
    public static class Des_34001
    {
        public static bool Deserialize_34001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            Export34001.Файл xml = new Export34001.Файл();
            xml = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization.Serializer.Deserialize<Export34001.Файл>(str, Encoding.GetEncoding(1251));

            // Sets the default registration kind only when none is set, so a caller's non-zero
            // value is kept.
            if (csrObj.IdVidReg.Value == 0)
                csrObj.IdVidReg.Value = 170221;

            CSRObjectUL ul;

            if ((csrObj.UL).Count == 0)
                ul = (csrObj.UL).AppendTyped();
            else
                ul = (csrObj.UL)[0];

            if (xml.Документ.СвЮЛ != null)
            {
                if (xml.Документ.СвЮЛ.ИННЮЛ != null)
                    (csrObj.UL)[0].INN.Value = xml.Документ.СвЮЛ.ИННЮЛ;
                else
                    errMes += "Сбой в реквизите ИНН юридического лица; ";

                if (xml.Документ.СвЮЛ.НаимЮЛПолн != null)
                    (csrObj.UL)[0].NameP.Value = xml.Документ.СвЮЛ.НаимЮЛПолн;
                else
                    errMes += "Сбой в реквизите Полное наименование на русском языке; ";

                if (xml.Документ.СвЮЛ.ОГРН != null)
                    (csrObj.UL)[0].OGRN.Value = xml.Документ.СвЮЛ.ОГРН;
                else
                    errMes += "Сбой в реквизите ОГРН; ";
            }
            else
                errMes += "Сбой в реквизите Cведения о юридическом лице, в отношении которого подано заявление; ";

            // Clearing first leaves exactly one sender record after the append below.
            if (ul.GOtpr.Count > 0) ul.GOtpr.Clear();

            var Otpr = ul.GOtpr.AppendTyped();

            // After the clear and one append, Count is 1, so Num becomes -1.
            Otpr.Num.Value = -(ul.GOtpr).Count;
            // Maps ПризнФЛ Item1, Item2 and Item3 to IdOtpr 1, 2 and 3. Any other value leaves
            // IdOtpr unset and only adds a message.
            switch (xml.Документ.ПризнФЛ)
            {
                case Export34001.ФайлДокументПризнФЛ.Item1:
                    Otpr.IdOtpr.Value = 1;
                    break;
                case Export34001.ФайлДокументПризнФЛ.Item2:
                    Otpr.IdOtpr.Value = 2;
                    break;
                case Export34001.ФайлДокументПризнФЛ.Item3:
                    Otpr.IdOtpr.Value = 3;
                    break;
                default:
                    errMes += "Сбой в реквизите Признак представления заявления в связи с недостоверностью данных о физическом лице; ";
                    break;
            }

            if (xml.Документ.Заявитель != null)
            {
                // Replaces any earlier person objects, so index 0 always holds this applicant.
                ul.FLObj.Clear();
                ul.FLObj.AppendTyped();
                ul.FLObj[0].IdVidObj.Value = 303;
                ul.FLObj[0].Num.Value = -1;

                if (xml.Документ.Заявитель.ФИО != null)
                    Des_ФИО.Des(xml.Документ.Заявитель.ФИО, ref ul.FLObj[0].FL);

                if (xml.Документ.Заявитель.СвРожд != null)
                    Des_СвРожд.Des(xml.Документ.Заявитель.СвРожд, "", ref ul.FLObj[0].FL, ref errMes);

                if (xml.Документ.Заявитель.УдЛичнФЛ != null)
                    Des_УдЛичн.Des(xml.Документ.Заявитель.УдЛичнФЛ, "", ref ul.FLObj[0].FL, ref errMes);

                if (xml.Документ.Заявитель.Контакт != null)
                {
                    // Contacts are replaced only when the applicant has a Контакт block. Otherwise
                    // the existing contacts stay.
                    ul.ContactObj.Clear();
                    ul.ContactObj.AppendTyped();
                    ul.ContactObj[0].IdVidObj.Value = 303;
                    ul.ContactObj[0].Num.Value = -1;

                    Des_Контакт.Des(xml.Документ.Заявитель.Контакт, ref ul.ContactObj[0].Contact);
                }
            }
            else
                errMes += "Сбой в реквизите Заявитель; ";

            if (xml.Документ.Подпис != null)
            {
                // Appends without clearing, so each call adds another notary entry.
                var notary = (csrObj.Notary).AppendTyped();
                // Gives the notary the sender record's Num, -1 here.
                notary.Num.Value = Otpr.Num.Value;
                Des_Подпис.Des(xml.Документ.Подпис, notary);
            }

            // Success is reported even when errMes gained messages, so callers must inspect
            // errMes.
            return true;
        }
    }
}
