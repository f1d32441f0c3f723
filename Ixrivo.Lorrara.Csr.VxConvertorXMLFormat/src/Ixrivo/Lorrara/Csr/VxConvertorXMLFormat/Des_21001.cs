namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using System.Text;
    using Export21001;
    using System;
    /// <summary> Десериализация 21001 
    /// </summary>
    public static class Des_21001
    {
        /// <summary> Десериализация конвертора. Вызывается кодом разбора входящего сообщения/>
        /// </summary>
        public static bool Deserialize_21001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // OKVED2 handling is chosen by the message's incoming date, not today's date, so a
            // form keyed in late is still read under the classifier in force when it arrived.
            bool bNewOKVED2 = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;

            Export21001.Файл XObj = new Export21001.Файл();
            // The form text is decoded as windows-1251, and the object created above is replaced
            // by this result.
            XObj = Serializer.Deserialize<Export21001.Файл>(str, Encoding.GetEncoding("windows-1251"));

            //если на конвертаре не указан вид сообщения принудительно присваиваем ВС по регистрации ИП
            if (csrObj.IdVidReg.Value == 0)
            {
                // A zero message kind is forced to registration of an individual entrepreneur, so
                // later steps always see a kind.
                csrObj.IdVidReg.Value = 2100111;
            }
            //Блок разбора ИП относившийся к вх. документу
            CSRObjectIP oIP;
            if (csrObj.IP.Count == 0)
            { oIP = csrObj.IP.AppendTyped(); }
            else
            { oIP = csrObj.IP[0]; }

            #region Blok 03
            // A new IPFL row skips the name comparison, because there is nothing keyed in yet to
            // compare with.
            if (oIP.IPFL.Count == 0)
            {
                oIP.IPFL.AppendTyped();
            }
            else
            {
                // Surname and given name are compared after trimming, so extra spaces never raise
                // a mismatch. A mismatch only adds text to errMes; the form values still overwrite
                // the stored ones below.
                if (oIP.IPFL[0].FamFL.Value.Trim() != XObj.Документ.СвИП.ФИОРус.Фамилия.Trim())
                {
                    errMes += " Значение реквизита Фамилия, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
                if (oIP.IPFL[0].NameFL.Value.Trim() != XObj.Документ.СвИП.ФИОРус.Имя.Trim())
                {
                    errMes += " Значение реквизита Имя, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                }
                if (XObj.Документ.СвИП.ФИОРус.Отчество != null)
                {
                    if (oIP.IPFL[0].OtchFL.Value.Trim() != XObj.Документ.СвИП.ФИОРус.Отчество.Trim())
                    {
                        errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                    }
                }
                else
                {
                    // A form without a patronymic must match an empty stored patronymic, or the
                    // mismatch is reported.
                    if (oIP.IPFL[0].OtchFL.Value.Trim() != "")
                    {
                        errMes += " Значение реквизита Отчество, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                    }
                }
            }

            // Физические Данные    
            if (XObj.Документ.СвИП.ИННФЛ != null)
            {
                oIP.IPFL[0].INN.Value = XObj.Документ.СвИП.ИННФЛ; // может быть, но не должен. Видимо в конвертаре для регорганов этого поля не должно быть					
            }
            // Any value of Пол other than Item1 is stored as 2.
            oIP.IPFL[0].IdSex.Value = (XObj.Документ.СвИП.Пол == Common_RO_R.ФайлДокументСвИППол.Item1 ? 1 : 2);
            oIP.IPFL[0].FamFL.Value = XObj.Документ.СвИП.ФИОРус.Фамилия;
            oIP.IPFL[0].NameFL.Value = XObj.Документ.СвИП.ФИОРус.Имя;
            // When the form has no patronymic, the stored one is kept, so the mismatch reported
            // above stays in the data.
            if (XObj.Документ.СвИП.ФИОРус.Отчество != null)
            {
                oIP.IPFL[0].OtchFL.Value = XObj.Документ.СвИП.ФИОРус.Отчество;
            }

            if (XObj.Документ.СвИП.ФИОЛат != null)
            {
                oIP.IPFL[0].FamLat.Value = XObj.Документ.СвИП.ФИОЛат.Фамилия;
                oIP.IPFL[0].NameLat.Value = XObj.Документ.СвИП.ФИОЛат.Имя;
                if (XObj.Документ.СвИП.ФИОЛат.Отчество != null)
                {
                    oIP.IPFL[0].OtchLat.Value = XObj.Документ.СвИП.ФИОЛат.Отчество;
                }
            }

            // Дата рождения
            Des_СвРожд.Des(XObj.Документ.СвИП.СвРожд, "", oIP.IPFL[0], ref errMes); // место рождения

            // Гражданство
            if (oIP.Citizen.Count == 0)
            {
                oIP.Citizen.AppendTyped();
            }
            Des_ГражданТип.Des(XObj.Документ.СвИП.СвГражд, oIP.Citizen[0], ref errMes);

            // Адрес места жительства
            if (oIP.Adr.Count == 0)
            {
                oIP.Adr.AppendTyped();
                // *обязательно есть хотя бы одна запись адреса
                Des_АдрРФТипР.Des(XObj.Документ.СвИП.АдрМЖРФ, "", ref oIP.Adr[0].Adr, ref errMes);
            }
            else
            {
                // When an address record already exists, it is only checked against the form and
                // never overwritten. The form address is written only into a freshly added record.
                Des_АдрРФТипР.Check(XObj.Документ.СвИП.АдрМЖРФ, ref oIP.Adr[0].Adr, ref errMes);
            }

            // Данные документа удостоверяющего личность
            if (oIP.DUL.Count == 0)
            {
                oIP.DUL.AppendTyped();
            }
            Des_УдЛичн.Des(XObj.Документ.СвИП.УдЛичнФЛ, "", oIP.DUL[0], ref errMes);

            // Документ подтверждающий право проживания
            if (XObj.Документ.СвИП.ПравЖитРФ != null)
            {
                //для ПравЖитРФ в ИС ЦОД существует отдельная таблица
                //проверяем наличие строки, если её нет добавляем. Данные о права нахождения на
                //территории РФ с 20130531 будут заноситься в эту таблицу
                if (oIP.DRez.Count == 0)
                {
                    oIP.DRez.AppendTyped();
                }
                Des_ПравЖитРФ.Des(XObj.Документ.СвИП.ПравЖитРФ, "", oIP.DRez[0], ref errMes);

            }


            #endregion

            #region Blok 05 
            #region ОКВЭД2009/ОКВЭД2001
            Des_ОКВЭД.Des(XObj.Документ.СвОКВЭД, ref oIP, bNewOKVED2);
            #endregion
            #endregion

            #region Blok 06
            //СпВыдДок - это свидетельство для ИП
            Des_СпВыдДок.Des(XObj.Документ.СпВыдДок, ref csrObj);
            #endregion

            #region Blok 07
            // Контактная информация (телефон)

            if (XObj.Документ.Контакт != null)
            {
                // A contact row is appended on every call and the appended row is filled, so rows
                // already held stay as they are.
                oIP.Contact.AppendTyped();
                Des_Контакт.Des(XObj.Документ.Контакт, ref oIP.Contact[oIP.Contact.Count - 1].Contact);
            }
            #endregion

            #region Blok 08
            // Подпись нотариуса

            if (XObj.Документ.Подпис != null)
            {
                RecordNotary _r;
                // The first notary row is reused, so a repeat run overwrites the signature instead
                // of adding another.
                if (csrObj.Notary.Count == 0) { _r = csrObj.Notary.AppendTyped(); }
                else
                { _r = csrObj.Notary[0]; }

                Des_Подпис.Des(XObj.Документ.Подпис, _r);
            }
            #endregion

            // Mismatches do not stop the run; they are returned in errMes and the result is always
            // true.
            return true;
        }
    }
}
