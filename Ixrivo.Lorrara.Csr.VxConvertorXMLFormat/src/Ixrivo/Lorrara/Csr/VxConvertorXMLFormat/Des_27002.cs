/*
 * Parses a 27002 XML string, read with code page 1251, into the incoming CSR object. It fills the
 * first IP record with the person's names, INN, sex, Latin names, birth data, citizenship,
 * address, identity document, residence right and EGRUL data, then adds activity codes, the
 * issue-document list, contact and signature. Each sub-block is passed to a Des_ helper that
 * writes into the first element of the matching collection, which is created when empty. When a
 * person record already exists, the stored names are checked against the XML and mismatches are
 * appended to errMes instead of stopping the parse.
 */
using System;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_27002
    {
        ///<summary>Десериализатор для Файла с кодом 27002 (формат версии 1)</summary>
        ///<param name="str">строка для десериализации</param>
        ///<param name="csrObj">объект входящего в который будет десериализоваться файл</param>
        ///<param name="errMes">сообщения об ошибках, которое могли возникнуть в процессе преобразований</param>
        ///<returns>true - если преобразования прошли успешно. Иначе - false</returns>
        public static bool Deserialize_27002(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // The flag is true when the entry date is on or after DescTableOKVED.DtOkved2Start,
            // and it is only passed on to Des_ОКВЭД.Des below.
            bool mode = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
            Export27002.Файл file27002 = new Export27002.Файл();
            file27002 = FrameworkCut.Serialization.Serializer.Deserialize<Export27002.Файл>(str, Encoding.GetEncoding(1251));
            if (csrObj.IdVidReg.Value == 0)
                csrObj.IdVidReg.Value = 2100022;//Постановка (снятие) на учет в налоговом органе физического лица по месту жительства на территории РФ
            CSRObjectIP ip;
            if (csrObj.IP.Count == 0)
                ip = csrObj.IP.AppendTyped();
            else
                ip = csrObj.IP[0];
            // With no person record yet, the Russian-script names are copied in. When a record
            // exists, the stored names are left unchanged and compared after trimming, and each
            // mismatch adds its own message to errMes, so several messages can pile up in one
            // call.
            if (ip.IPFL.Count == 0)
            {
                ip.IPFL.AppendTyped();
                ip.IPFL[0].FamFL.Value = file27002.Документ.СвИП.ФИОРус.Фамилия;
                ip.IPFL[0].NameFL.Value = file27002.Документ.СвИП.ФИОРус.Имя;
                if (file27002.Документ.СвИП.ФИОРус.Отчество != null)
                    ip.IPFL[0].OtchFL.Value = file27002.Документ.СвИП.ФИОРус.Отчество;//Если указано в XML, то пишем в блок ИП
            }
            else
            {
                if (ip.IPFL[0].FamFL.Value.Trim() != file27002.Документ.СвИП.ФИОРус.Фамилия.Trim())
                    errMes += " Значение реквизита Фамилия, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (ip.IPFL[0].NameFL.Value.Trim() != file27002.Документ.СвИП.ФИОРус.Имя.Trim())
                    errMes += " Значение реквизита Имя, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (file27002.Документ.СвИП.ФИОРус.Отчество != null)
                {
                    if (ip.IPFL[0].OtchFL.Value.Trim() != file27002.Документ.СвИП.ФИОРус.Отчество.Trim())
                        errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
                else
                {
                    // An XML without a patronymic still counts as a mismatch when the stored
                    // patronymic is not blank after trimming.
                    if (ip.IPFL[0].OtchFL.Value.Trim() != "")
                        errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
            }
            // Unlike the names, the INN is written even into an existing person record, replacing
            // the stored one whenever the XML carries it.
            if (file27002.Документ.СвИП.ИННФЛ != null)//Если указано в XML, то пишем в блок ИП
                ip.IPFL[0].INN.Value = file27002.Документ.СвИП.ИННФЛ;
            // Only Item0 maps to 1, and any other value of Пол maps to 2.
            ip.IPFL[0].IdSex.Value = file27002.Документ.СвИП.Пол == Common_RO_R.ФайлДокументСвИППол.Item0 ? 1 : 2;            
            if (file27002.Документ.СвИП.ФИОЛат != null)
            {
                ip.IPFL[0].FamLat.Value = file27002.Документ.СвИП.ФИОЛат.Фамилия;
                ip.IPFL[0].NameLat.Value = file27002.Документ.СвИП.ФИОЛат.Имя;
                if (file27002.Документ.СвИП.ФИОЛат.Отчество != null)
                    ip.IPFL[0].OtchLat.Value = file27002.Документ.СвИП.ФИОЛат.Отчество;
            }
            Des_СвРожд.Des(file27002.Документ.СвИП.СвРожд, "", ip.IPFL[0], ref errMes);
            if (ip.Citizen.Count == 0)
                ip.Citizen.AppendTyped();
            Des_ГражданТип.Des(file27002.Документ.СвИП.СвГражд, ip.Citizen[0],ref errMes); 
            // A new address entry is filled through Des, while an existing first address goes
            // through Check instead, with errMes passed along.
            if (ip.Adr.Count == 0)
            {
                ip.Adr.AppendTyped();
                Des_АдрРФТипР.Des(file27002.Документ.СвИП.АдрМЖРФ, "", ref ip.Adr[0].Adr, ref errMes); 
            }
            else
                Des_АдрРФТипР.Check(file27002.Документ.СвИП.АдрМЖРФ, ref ip.Adr[0].Adr, ref errMes); 
            // The identity document is written into the first DUL entry whether or not that entry
            // already existed.
            if (ip.DUL.Count == 0)
                ip.DUL.AppendTyped();
            Des_УдЛичн.Des(file27002.Документ.СвИП.УдЛичнФЛ, "", ip.DUL[0], ref errMes); 
            ///В структуру входящего блок ПравЖитРФ записываем тогда, когда он указан в входящем XML
            if (file27002.Документ.СвИП.ПравЖитРФ != null)
            {
                if (ip.DRez.Count == 0)
                    ip.DRez.AppendTyped();
                Des_ПравЖитРФ.Des(file27002.Документ.СвИП.ПравЖитРФ, "", ip.DRez[0], ref errMes); 
            }
            if (file27002.Документ.СвИП.СвЕГРЮЛ != null)//Реквизиты заполняются в блоке ИП только если присутствуют сведения ЕГРЮЛ
            {
                if (ip.IPUL.Count == 0)
                    ip.IPUL.AppendTyped();
                ip.IPUL[0].OGRN.Value = file27002.Документ.СвИП.СвЕГРЮЛ.ОГРН;
                ip.IPUL[0].INN.Value = file27002.Документ.СвИП.СвЕГРЮЛ.ИННЮЛ;
                ip.IPUL[0].NameP.Value = file27002.Документ.СвИП.СвЕГРЮЛ.НаимЮЛ;
            }
            // ip is passed by reference together with the flag computed from the entry date.
            Des_ОКВЭД.Des(file27002.Документ.СвОКВЭД, ref ip,mode);
            Des_СпВыдДок.Des(file27002.Документ.СпВыдДок, ref csrObj);
            // The contact goes into the first contact entry, reusing it when one exists.
            if (file27002.Документ.Контакт != null)
            {
                if (ip.Contact.Count == 0)
                    ip.Contact.AppendTyped();
                Des_Контакт.Des(file27002.Документ.Контакт, ref ip.Contact[0].Contact);
            }
            // The signature goes into the first notary record, which is created only when the list
            // is empty.
            if (file27002.Документ.Подпис != null)
            {
                RecordNotary notary;
                if (csrObj.Notary.Count == 0)
                    notary = csrObj.Notary.AppendTyped();
                else
                    notary = csrObj.Notary[0];
                Des_Подпис.Des(file27002.Документ.Подпис, notary);
            }
            // Name mismatches collected in errMes do not change this result.
            return true;
        }
    }
}
