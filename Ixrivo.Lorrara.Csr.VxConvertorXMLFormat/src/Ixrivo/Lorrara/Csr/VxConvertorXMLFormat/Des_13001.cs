/*
 * Converts one XML document, given as a string, into registration records on an existing
 * CSRObjectGVxod. Deserialize_13001 parses the text into the generated Файл tree with the 1251
 * code page, then walks the Документ blocks in a fixed order: name and address, charter capital,
 * four participant kinds plus СвПИФ entries, the company's own capital shares, branches, КодОКВЭД
 * codes and finally the applicant with its signature. Each block fills or appends rows under the
 * first UL entry of csrObj and hands nested pieces to the shared Des_* helpers. Lookup and mapping
 * problems are appended to errMes as text; exceptions are not caught here.
 */
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Export13001;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    /// <summary>
    /// Stateless holder for the conversion; all data moves through the parameters of its single
    /// method.
    /// </summary>
    public static class Des_13001
    {
        /// <summary>
        /// Fills csrObj in place from the XML in str and adds error notes to errMes. The notes
        /// added directly here each end in "; ". Both are passed by ref, so the caller sees every
        /// change. The return value is true whenever the method finishes, so callers must read
        /// errMes to learn about mapping problems. Exceptions from parsing or casts propagate,
        /// because nothing here catches them.
        /// </summary>
        public static bool Deserialize_13001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            // Decided once, from the record's DtVx date. On or after DescTableOKVED.DtOkved2Start,
            // every КодОКВЭД code further down goes to the OKVED2 field; before it, the codes go
            // to OKVED.
            bool nflg = csrObj.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;
            // The whole document is parsed up front, and from here on only xmlF.Документ is read.
            // Its ИзмУстав flag chooses the record kind: Item1 gives IdVidReg 121031, and any
            // other value gives 100007.
            var xmlF = new Файл();

            //десериализация
            xmlF = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

            //тип записи
            if (xmlF.Документ.ИзмУстав == ФайлДокументИзмУстав.Item1)
                csrObj.IdVidReg.Value = 121031;
            else
                csrObj.IdVidReg.Value = 100007;

            //ЮЛ
            var ul = new CSRObjectUL();
            // Everything below works on the first UL entry, which is created when the list is
            // empty, so calling again on the same csrObj adds to that entry rather than making a
            // new one.
            if (csrObj.UL.Count == 0)
                ul = csrObj.UL.AppendTyped();
            else
                ul = csrObj.UL[0];

            //сведения о наименовании ЮЛ
            if (xmlF.Документ.СвНаимЮЛ != null)
            {
                RecordNameUL rNameUl;
                // Name data reuses the first NameUL row when one exists, otherwise appends a new
                // one.
                if (ul.NameUL.Count == 0)
                {
                    rNameUl = ul.NameUL.AppendTyped();
                    // Only a row created here receives the full name; an existing row keeps the
                    // full name it already holds.
                    rNameUl.NameP.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛПолн;
                }
                else
                    rNameUl = ul.NameUL[0];
                // НаимЮЛСокр, when present, is written to whichever row is in use, found or just
                // created.
                if (xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр != null)
                    rNameUl.NameC.Value = xmlF.Документ.СвНаимЮЛ.НаимЮЛСокр;
            }

            //адрес ЮЛ
            if (xmlF.Документ.АдрМНЮЛ != null)
                if (ul.Adr.Count == 0)
                {
                    // With no address row yet, a row is appended and filled from АдрМНЮЛ. When a
                    // row already exists, the XML address is only passed to Des_АдрРФТипР.Check
                    // against the first row, and that row is not overwritten.
                    RecordULAdr rAdrMnul = ul.Adr.AppendTyped();
                    Des_АдрРФТипР.Des(xmlF.Документ.АдрМНЮЛ, "Лист Б: ", ref rAdrMnul.Adr, ref errMes);
                }
                else
                    Des_АдрРФТипР.Check(xmlF.Документ.АдрМНЮЛ, ref ul.Adr[0].Adr, ref errMes);

            //Размер уставного капитала
            if (xmlF.Документ.СвУстКап != null)
            {
                // Another capital row is appended, and all fields below are written to that
                // appended row.
                var rCap = ul.Capital.AppendTyped();
                //Код вида капитала
                if (xmlF.Документ.СвУстКап.КодВидКап == 0)
                    rCap.IdVidKap.Value = 1;
                else if (xmlF.Документ.СвУстКап.КодВидКап == ФайлДокументСвУстКапКодВидКап.Item2)
                    rCap.IdVidKap.Value = 2;
                else if (xmlF.Документ.СвУстКап.КодВидКап == ФайлДокументСвУстКапКодВидКап.Item3)
                    rCap.IdVidKap.Value = 3;
                else
                    rCap.IdVidKap.Value = 5;
                //Код вида изменений
                if (xmlF.Документ.СвУстКап.КодВидИзм == 0)
                    rCap.Idvidizm.Value = 1;
                else
                    rCap.Idvidizm.Value = 2;

                // The XML enum values are remapped, not copied. КодВидКап zero, Item2 and Item3
                // give IdVidKap 1, 2 and 3, and anything else gives 5. КодВидИзм zero gives
                // Idvidizm 1 and anything else gives 2. The literal 0 converts implicitly to the
                // enum type, so those tests match the member whose value is zero. Размер is then
                // cast to decimal for Summa.
                rCap.Summa.Value = (decimal)xmlF.Документ.СвУстКап.Размер;

                // Optional decision and publication dates are set only when present, so absent
                // ones stay empty on the appended row.
                if (xmlF.Документ.СвУстКап.ДатаРешУмУК != null)
                    rCap.DtResh.AsString = xmlF.Документ.СвУстКап.ДатаРешУмУК;
                // Both publication dates come from one nested block and are checked separately, so
                // either can be present without the other.
                if (xmlF.Документ.СвУстКап.ПублРешУмУК != null)
                {
                    if (xmlF.Документ.СвУстКап.ПублРешУмУК.Публик1 != null)
                        rCap.DtPubl.AsString = xmlF.Документ.СвУстКап.ПублРешУмУК.Публик1;
                    if (xmlF.Документ.СвУстКап.ПублРешУмУК.Публик2 != null)
                        rCap.DtPubl2.AsString = xmlF.Документ.СвУстКап.ПублРешУмУК.Публик2;
                }
            }

            //УчастЮЛРос
            if (xmlF.Документ.УчастЮЛРос != null)
                for (int l = 0; l < xmlF.Документ.УчастЮЛРос.Count(); l++)
                {
                    //новая запись в УЧАСТНИКИ
                    var rUchr = ul.Uchr.AppendTyped();

                    //код объекта
                    rUchr.Num.Value = -ul.Uchr.Count;
                    // Num was just set to minus the list's new size, so participant rows are
                    // numbered -1, -2, -3 in append order. The УчастЮЛРос, УчастЮЛИн and УчастФЛ
                    // loops all append to ul.Uchr, so the sequence runs on across them. With an
                    // empty list, two УчастЮЛРос entries and one УчастЮЛИн entry get -1, -2 and
                    // -3. With two rows already present, the first new row gets -3.
                    rUchr.IdVidObj.Value = 1;

                    //код статуса
                    if (xmlF.Документ.УчастЮЛРос[l].ПричВнесСв == 0)
                        rUchr.IdStatus.Value = 1;
                    else if (xmlF.Документ.УчастЮЛРос[l].ПричВнесСв == ФайлДокументУчастЮЛРосПричВнесСв.Item2)
                        rUchr.IdStatus.Value = 3;
                    else if (xmlF.Документ.УчастЮЛРос[l].ПричВнесСв == ФайлДокументУчастЮЛРосПричВнесСв.Item3)
                        rUchr.IdStatus.Value = 2;

                    //сведения об участнике - российском юридическом лице
                    if (xmlF.Документ.УчастЮЛРос[l].УчЮЛСод != null)
                    {
                        // The status above follows the mapping used in every participant loop
                        // here: ПричВнесСв zero gives IdStatus 1, Item2 gives 3 and Item3 gives 2.
                        // Any other value leaves IdStatus as the new row holds it. RULBef is built
                        // fresh from the DescTableUchr.RULBef description before Des_СвЮЛТип fills
                        // it by ref.
                        rUchr.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                        Des_СвЮЛТип.Des(xmlF.Документ.УчастЮЛРос[l].УчЮЛСод, ref rUchr.RULBef);
                    }

                    //Сведения о вносимом в ЕГРЮЛ российском ЮЛ
                    if (xmlF.Документ.УчастЮЛРос[l].УчЮЛВн != null)
                    {
                        // The new RULObj row is then reached as index 0, which is the row just
                        // appended as long as this fresh participant's RULObj list started empty.
                        rUchr.RULObj.AppendTyped();
                        Des_СвЮЛНТип.Des(xmlF.Документ.УчастЮЛРос[l].УчЮЛВн, ref rUchr.RULObj[0].RUL);
                    }

                    //ДоляУстКап
                    if (xmlF.Документ.УчастЮЛРос[l].ДоляУстКап != null)
                    {
                        // The share helper gets the whole participant row by ref, together with a
                        // label string and errMes, so share details and any notes about them are
                        // produced by Des_ДоляУстКап.
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛРос[l].ДоляУстКап,
                            "Лист Г: Сведения о доле участника - российского ЮЛ", ref rUchr, ref errMes);
                    }

                }

            //УчастЮЛИн
            if (xmlF.Документ.УчастЮЛИн != null)
                for (int l = 0; l < xmlF.Документ.УчастЮЛИн.Count(); l++)
                {
                    //новая запись в УЧАСТНИКИ
                    var rUchr = ul.Uchr.AppendTyped();

                    //код объекта
                    rUchr.Num.Value = -ul.Uchr.Count;
                    // Foreign participants continue the ul.Uchr numbering left by the previous
                    // loop and are marked with IdVidObj 2.
                    rUchr.IdVidObj.Value = 2;

                    //код статуса
                    if (xmlF.Документ.УчастЮЛИн[l].ПричВнесСв == 0)
                        rUchr.IdStatus.Value = 1;
                    else if (xmlF.Документ.УчастЮЛИн[l].ПричВнесСв == ФайлДокументУчастЮЛИнПричВнесСв.Item2)
                        rUchr.IdStatus.Value = 3;
                    else if (xmlF.Документ.УчастЮЛИн[l].ПричВнесСв == ФайлДокументУчастЮЛИнПричВнесСв.Item3)
                        rUchr.IdStatus.Value = 2;

                    //сведения об участнике - иностранном юридическом лице
                    if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод != null)
                    {
                        rUchr.IULBef = new RecordIULBef(DescTableUchr.IULBef);
                        rUchr.IULBef.NameP.Value = xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод.НаимЮЛПолн;

                        //ОКСМ
                        if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод.ОКСМ != null)
                        {
                            // ОКСМ is resolved through CSRDict.SpOKSM. When a record is found, its
                            // Kod string is parsed to int for IdOKSM. When none is found, IdOKSM
                            // stays unset and an error note is added instead.
                            var record = CSRDict.SpOKSM.GetRecordByKey(xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод.ОКСМ);
                            if (record != null)
                                rUchr.IULBef.IdOKSM.Value = int.Parse(record.Kod.Value);
                            else 
                                errMes += "Лист Д: сбой в реквизите Код ОКСМ; ";
                            if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод.ИННЮЛ != null)
                                rUchr.IULBef.INN.Value = xmlF.Документ.УчастЮЛИн[l].УчЮЛИнСод.ИННЮЛ;
                        }
                    }

                    //сведения об участнике - иностранном юридическом лице
                    if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн != null)
                    {
                        rUchr.IULObj.AppendTyped();
                        // Name and INN of the entry being added go into the IUL of the freshly
                        // appended IULObj row at index 0. Des_СвРегИн then fills that IUL from
                        // СвРегИн, with a label and errMes.
                        if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн.НаимЮЛПолн != null)
                            rUchr.IULObj[0].IUL.NameP.Value = xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн.НаимЮЛПолн;
                        if (xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн.ИННЮЛ != null)
                            rUchr.IULObj[0].IUL.INN.Value = xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн.ИННЮЛ;
                        Des_СвРегИн.Des(xmlF.Документ.УчастЮЛИн[l].УчЮЛИнВн.СвРегИн, "Лист Д: ", ref rUchr.IULObj[0].IUL, ref errMes);
                    }

                    //ДоляУстКап
                    if (xmlF.Документ.УчастЮЛИн[l].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастЮЛИн[l].ДоляУстКап,
                            "Лист Д: Сведения о доле участника - иностранного ЮЛ", ref rUchr, ref errMes);
                    }

                }

            //УчастФЛ
            if (xmlF.Документ.УчастФЛ != null)
                for (int l = 0; l < xmlF.Документ.УчастФЛ.Count(); l++)
                {
                    //новая запись в УЧАСТНИКИ
                    var rUchr = ul.Uchr.AppendTyped();

                    //код объекта
                    rUchr.Num.Value = -ul.Uchr.Count;
                    // Individuals are marked with IdVidObj 3 and share the ul.Uchr numbering with
                    // both loops above.
                    rUchr.IdVidObj.Value = 3;

                    //код статуса
                    if (xmlF.Документ.УчастФЛ[l].ПричВнесСв == 0)
                        rUchr.IdStatus.Value = 1;
                    else if (xmlF.Документ.УчастФЛ[l].ПричВнесСв == ФайлДокументУчастФЛПричВнесСв.Item2)
                        rUchr.IdStatus.Value = 3;
                    else if (xmlF.Документ.УчастФЛ[l].ПричВнесСв == ФайлДокументУчастФЛПричВнесСв.Item3)
                        rUchr.IdStatus.Value = 2;


                    //сведения об участнике - физическом лице
                    if (xmlF.Документ.УчастФЛ[l].УчФЛСод != null)
                    {
                        // FLBef is created only when УчФЛСод is present, and INN and ФИО are each
                        // filled only if given. Des_ФИО writes into the same FLBef by ref.
                        rUchr.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                        if (xmlF.Документ.УчастФЛ[l].УчФЛСод.ИННФЛ != null)
                            rUchr.FLBef.INN.Value = xmlF.Документ.УчастФЛ[l].УчФЛСод.ИННФЛ;
                        if (xmlF.Документ.УчастФЛ[l].УчФЛСод.ФИО != null)
                            Des_ФИО.Des(xmlF.Документ.УчастФЛ[l].УчФЛСод.ФИО, ref rUchr.FLBef);
                    }


                    //сведения о вносимом в ЕГРЮЛ ФЛ
                    if (xmlF.Документ.УчастФЛ[l].УчФЛВн != null)
                    {
                        // The FLObj row holds the person being added. Des_ФЛН fills its FL from
                        // СвФЛ, and then an AdrObj row is appended under it for Des_Адр, which
                        // reads the same СвФЛ element.
                        rUchr.FLObj.AppendTyped();
                        if (xmlF.Документ.УчастФЛ[l].УчФЛВн.СвФЛ != null)
                            Des_ФЛН.Des(xmlF.Документ.УчастФЛ[l].УчФЛВн.СвФЛ, "Лист Е: Сведения о ФЛ, вносимом в ЕГРЮЛ", ref rUchr.FLObj[0].FL, ref errMes);

                        rUchr.FLObj[0].AdrObj.AppendTyped();
                        Des_Адр.Des(xmlF.Документ.УчастФЛ[l].УчФЛВн.СвФЛ, "Лист Е: Сведения о ФЛ, вносимом в ЕГРЮЛ", rUchr.FLObj[0].AdrObj[0], ref errMes);

                    }

                    //ДоляУстКап
                    if (xmlF.Документ.УчастФЛ[l].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастФЛ[l].ДоляУстКап,
                            "Лист Е: Сведения о доле участника - ФЛ", ref rUchr, ref errMes);
                    }

                }

            //УчастРФСубМО
            if (xmlF.Документ.УчастРФСубМО != null)
                for (int i1 = 0; i1 < xmlF.Документ.УчастРФСубМО.Count(); i1++)
                {
                    //новая запись в УЧАСТНИКИ
                    var rUchr = ul.UchrRF.AppendTyped();

                    //код объекта
                    rUchr.Num.Value = -ul.UchrRF.Count;
                    // These entries go to ul.UchrRF, a separate list whose negative Num sequence
                    // starts on its own, independent of ul.Uchr. КодВидУчаст zero, Item2 and Item3
                    // give IdVidObj 4, 5 and 6; any other value leaves IdVidObj unset.
                    if (xmlF.Документ.УчастРФСубМО[i1].КодВидУчаст == 0)
                        rUchr.IdVidObj.Value = 4;
                    else if (xmlF.Документ.УчастРФСубМО[i1].КодВидУчаст == ФайлДокументУчастРФСубМОКодВидУчаст.Item2)
                        rUchr.IdVidObj.Value = 5;
                    else if (xmlF.Документ.УчастРФСубМО[i1].КодВидУчаст == ФайлДокументУчастРФСубМОКодВидУчаст.Item3)
                        rUchr.IdVidObj.Value = 6;

                    //код статуса
                    if (xmlF.Документ.УчастРФСубМО[i1].ПричВнесСв == 0)
                        rUchr.IdStatus.Value = 1;
                    else if (xmlF.Документ.УчастРФСубМО[i1].ПричВнесСв == ФайлДокументУчастРФСубМОПричВнесСв.Item2)
                        rUchr.IdStatus.Value = 3;
                    else if (xmlF.Документ.УчастРФСубМО[i1].ПричВнесСв == ФайлДокументУчастРФСубМОПричВнесСв.Item3)
                        rUchr.IdStatus.Value = 2;

                    //Код региона
                    if (xmlF.Документ.УчастРФСубМО[i1].КодРегион != null)
                    {
                        //расшифровка кода через справочник
                        var row = CSRDict.RG.FirstOrDefault(r => r.Code.Value == xmlF.Документ.УчастРФСубМО[i1].КодРегион);
                        // The region code is matched against CSRDict.RG by exact Code.
                        // SobstvRegion receives the matched row's Code, so it is set only for
                        // codes present in that dictionary.
                        if (row == null)
                            errMes += "Лист Ж: Код региона не найден в КЛАДР; ";
                        else
                            rUchr.SobstvRegion.Value = row.Code.Value;
                    }

                    //наименование участника или муниципального образования (в том числе до внесения сведений в ЕГРЮЛ)
                    if (xmlF.Документ.УчастРФСубМО[i1].НаимМОСод != null)
                        rUchr.SobstvNameBef.Value = xmlF.Документ.УчастРФСубМО[i1].НаимМОСод;

                    //сведения о вносимом в ЕГРЮЛ субъекте РФ
                    if (xmlF.Документ.УчастРФСубМО[i1].НаимМОВн != null)
                        rUchr.SobstvName.Value = xmlF.Документ.УчастРФСубМО[i1].НаимМОВн;

                    //ДоляУстКап
                    if (xmlF.Документ.УчастРФСубМО[i1].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.УчастРФСубМО[i1].ДоляУстКап,
                            "Лист Ж: Сведения о доле участника – Российской Федерации, субъекта Российской Федерации, муниципального образования", ref rUchr, ref errMes);
                    }

                    //СведОргОсущПр
                    if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр != null)
                    {
                        //причина внесения сведений + граф визо
                        int nprich = 0;
                        // nprich is declared before the loop. An entry whose ПричВнесСв matches
                        // none of the three tested values therefore keeps the status of the
                        // previous entry, or 0 for the first entry. The mapping is the same as for
                        // participants: zero gives 1, Item2 gives 3 and Item3 gives 2.
                        for (int i2 = 0; i2 < xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр.Count(); i2++)
                        {
                            if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].ПричВнесСв == 0)
                                nprich = 1;
                            else if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].ПричВнесСв == ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item2)
                                nprich = 3;
                            else if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].ПричВнесСв == ФайлДокументУчастРФСубМОСвОргОсущПрПричВнесСв.Item3)
                                nprich = 2;


                            //СвОргОсущПрСод|СвОргОсущПрВн
                            if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрСод != null ||
                                xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрВн != null)
                            {
                                //Таблица PPPPP_D 
                                var rUchr1 = rUchr.Uchr.AppendTyped();
                                // A nested row under the participant's own Uchr list is created
                                // only when at least one of the Сод or Вн blocks exists, so
                                // entries with neither add nothing. IdVidObj 21 marks rows from
                                // СвОргОсущПр. Сод goes into a new RULBef and Вн into the RUL of
                                // an appended RULObj row, both through Des_СвЮЛНТип.
                                rUchr1.IdStatus.Value = nprich;
                                rUchr1.IdVidObj.Value = 21;

                                //СвОргОсущПрСод
                                if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрСод != null)
                                {
                                    rUchr1.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                    Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрСод, ref rUchr1.RULBef);
                                }

                                //СвОргОсущПрВн
                                if (xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрВн != null)
                                {
                                    rUchr1.RULObj.AppendTyped();
                                    Des_СвЮЛНТип.Des(xmlF.Документ.УчастРФСубМО[i1].СвОргОсущПр[i2].СвОргОсущПрВн, ref rUchr1.RULObj[0].RUL);
                                }
                            }
                        }
                    }

                    //СвФЛОсущПр
                    if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр != null)
                    {
                        //причина внесения сведений + граф визо
                        int nprich = 0;
                        // Status handling matches the СвОргОсущПр loop, with a separate nprich
                        // carried only between entries of this list.
                        for (int i2 = 0; i2 < xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр.Count(); i2++)
                        {
                            if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].ПричВнесСв == 0)
                                nprich = 1;
                            else if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].ПричВнесСв == ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item2)
                                nprich = 3;
                            else if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].ПричВнесСв == ФайлДокументУчастРФСубМОСвФЛОсущПрПричВнесСв.Item3)
                                nprich = 2;

                            //СвФЛОсущПрСод|СвФЛОсущПрВн
                            if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод != null ||
                                xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрВн != null)
                            {
                                //Таблица PPPPP_F 
                                var rUchr1 = rUchr.Uchr.AppendTyped();
                                rUchr1.IdStatus.Value = nprich;
                                // IdVidObj 23 marks nested rows that come from СвФЛОсущПр, as
                                // opposed to 21 for the organisation rows above.
                                rUchr1.IdVidObj.Value = 23;

                                //СвФЛОсущПрСод
                                if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод != null)
                                {
                                    rUchr1.FLBef = new RecordFLBef(DescTableUchr.FLBef);
                                    if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод.ИННФЛ != null)
                                        rUchr1.FLBef.INN.Value = xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод.ИННФЛ;
                                    if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод.ФИО != null)
                                        Des_ФИО.Des(xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрСод.ФИО, ref rUchr1.FLBef);
                                }

                                //СвФЛОсущПрВн
                                if (xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрВн != null)
                                {
                                    // For the person being added, Des_ФЛН fills FL of the new
                                    // FLObj row. An AdrObj row is then appended beneath it for
                                    // Des_Адр. Both helpers read the same СвФЛОсущПрВн element and
                                    // get the same label.
                                    rUchr1.FLObj.AppendTyped();
                                    Des_ФЛН.Des(xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрВн,
                                        "Лист Ж: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования ", ref rUchr1.FLObj[0].FL, ref errMes);

                                    rUchr1.FLObj[0].AdrObj.AppendTyped();
                                    Des_Адр.Des(xmlF.Документ.УчастРФСубМО[i1].СвФЛОсущПр[i2].СвФЛОсущПрВн,
                                        "Лист Ж: Сведения о ФЛ, осуществляющем права участника – Российской Федерации, субъекта Российской Федерации, муниципального образования ", rUchr1.FLObj[0].AdrObj[0], ref errMes);

                                }
                            }
                        }
                    }
                }

            //СвПИФ
            if (xmlF.Документ.СвПИФ != null)
                for (int l = 0; l < xmlF.Документ.СвПИФ.Count(); l++)
                {
                    //новая запись в УЧАСТНИКИ
                    var rUchr = ul.UchrRF.AppendTyped();

                    //код объекта
                    rUchr.Num.Value = -ul.UchrRF.Count;
                    // СвПИФ entries also go to ul.UchrRF and continue the negative numbering after
                    // any УчастРФСубМО rows. They are marked with IdVidObj 7 and use the usual
                    // status mapping.
                    rUchr.IdVidObj.Value = 7;

                    //код статуса
                    if (xmlF.Документ.СвПИФ[l].ПричВнесСв == 0)
                        rUchr.IdStatus.Value = 1;
                    else if (xmlF.Документ.СвПИФ[l].ПричВнесСв == ФайлДокументСвПИФПричВнесСв.Item2)
                        rUchr.IdStatus.Value = 3;
                    else if (xmlF.Документ.СвПИФ[l].ПричВнесСв == ФайлДокументСвПИФПричВнесСв.Item3)
                        rUchr.IdStatus.Value = 2;


                    //СвПИФСод|СвПИФВн
                    if (xmlF.Документ.СвПИФ[l].СвПИФВн != null ||
                        xmlF.Документ.СвПИФ[l].СвПИФСод != null)
                    {
                        //Таблица UUUUU_D 
                        var rUchr1 = rUchr.Uchr.AppendTyped();
                        // One nested row carries the management company, with IdStatus fixed at 0
                        // and IdVidObj 12 whatever the outer ПричВнесСв was.
                        rUchr1.IdStatus.Value = 0;
                        rUchr1.IdVidObj.Value = 12;

                        //СвПИФСод
                        if (xmlF.Документ.СвПИФ[l].СвПИФСод != null)
                        {
                            // The fund's names go onto the outer UchrRF row, not the nested one.
                            // НаимПИФ from СвПИФСод becomes SobstvNameBef, while the management
                            // company from СвУпрКомп fills the nested row's RULBef through
                            // Des_СвЮЛТип.
                            rUchr.SobstvNameBef.Value = xmlF.Документ.СвПИФ[l].СвПИФСод.НаимПИФ;
                            if (xmlF.Документ.СвПИФ[l].СвПИФСод.СвУпрКомп != null)
                            {
                                rUchr1.RULBef = new RecordRULBef(DescTableUchr.RULBef);
                                Des_СвЮЛТип.Des(xmlF.Документ.СвПИФ[l].СвПИФСод.СвУпрКомп, ref rUchr1.RULBef);
                            }
                        }

                        //СвПИФВн
                        if (xmlF.Документ.СвПИФ[l].СвПИФВн != null)
                        {
                            // НаимПИФ from СвПИФВн becomes the outer row's SobstvName only when
                            // present. A management company here fills the RUL of a RULObj row
                            // appended to the nested row, through Des_СвЮЛНТип.
                            if (xmlF.Документ.СвПИФ[l].СвПИФВн.НаимПИФ != null)
                                rUchr.SobstvName.Value = xmlF.Документ.СвПИФ[l].СвПИФВн.НаимПИФ;
                            if (xmlF.Документ.СвПИФ[l].СвПИФВн.СвУпрКомп != null)
                            {
                                rUchr1.RULObj.AppendTyped();
                                Des_СвЮЛНТип.Des(xmlF.Документ.СвПИФ[l].СвПИФВн.СвУпрКомп, ref rUchr1.RULObj[0].RUL);
                            }
                        }
                    }

                    //ДоляУстКап
                    if (xmlF.Документ.СвПИФ[l].ДоляУстКап != null)
                    {
                        Des_ДоляУстКап.Des(xmlF.Документ.СвПИФ[l].ДоляУстКап,
                            "Лист З: Сведения о доле участника - паевого инвестиционного фонда", ref rUchr, ref errMes);
                    }
                }

            //СвДоляУстКап
            if (xmlF.Документ.СвДоляУстКап != null)
            {
                //СведПогаш
                if (xmlF.Документ.СвДоляУстКап.СведПогаш != null)
                    if (xmlF.Документ.СвДоляУстКап.СведПогаш.ПрПогашДоля == 0)
                    {
                        // Each branch appends one CapitalSelf row and reaches it as the last
                        // element, at index Count - 1. With ПрПогашДоля zero, the nominal value is
                        // copied only when НоминСтоимSpecified is set, and IDDDUL becomes 51.
                        // Otherwise the value is copied directly and IDDDUL becomes 52.
                        ul.CapitalSelf.AppendTyped();
                        if (xmlF.Документ.СвДоляУстКап.СведПогаш.НоминСтоимSpecified)
                            ul.CapitalSelf[ul.CapitalSelf.Count - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.СведПогаш.НоминСтоим;
                        ul.CapitalSelf[ul.CapitalSelf.Count - 1].IDDDUL.Value = 51;
                    }
                    else
                    {
                        ul.CapitalSelf.AppendTyped();
                        ul.CapitalSelf[ul.CapitalSelf.Count - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.СведПогаш.НоминСтоим;
                        ul.CapitalSelf[ul.CapitalSelf.Count - 1].IDDDUL.Value = 52;
                    }

                //ДоляУстКапООО
                if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО != null)
                {
                    // ДоляУстКапООО adds a separate row with IDDDUL 90 and its nominal value. One
                    // document can therefore add up to two CapitalSelf rows in this block.
                    ul.CapitalSelf.AppendTyped();
                    ul.CapitalSelf[ul.CapitalSelf.Count - 1].IDDDUL.Value = 90;
                    ul.CapitalSelf[ul.CapitalSelf.Count - 1].Summa.Value = (decimal)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.НоминСтоим;
                    if (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item != null)
                    {
                        // ItemElementName tells which form Item holds. For ДоляПроц and
                        // ДоляДробДес, Item's ToString text is stored in DoliaProc or DoliaDes.
                        // For ДоляДробПр, Item is cast to Дроб and its Числит and Знаменат strings
                        // go to DoliaChisl and DoliaZnam. Any other element name adds an error
                        // note and leaves the share fields empty.
                        switch (xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.ItemElementName)
                        {
                            case ItemChoiceType.ДоляПроц:
                                ul.CapitalSelf[ul.CapitalSelf.Count - 1].DoliaProc.AsString = xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
                                break;
                            case ItemChoiceType.ДоляДробДес:
                                ul.CapitalSelf[ul.CapitalSelf.Count - 1].DoliaDes.AsString = xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item.ToString();
                                break;
                            case ItemChoiceType.ДоляДробПр:
                                Дроб f = (Дроб)xmlF.Документ.СвДоляУстКап.ДоляУстКапООО.Item;
                                ul.CapitalSelf[ul.CapitalSelf.Count - 1].DoliaChisl.AsString = f.Числит;
                                ul.CapitalSelf[ul.CapitalSelf.Count - 1].DoliaZnam.AsString = f.Знаменат;
                                break;
                            default:
                                errMes += "Лист И: сбой в блоке доля уставного капитала; ";
                                break;
                        }
                    }
                }
            }

            //СвФилПред
            if (xmlF.Документ.СвФилПред != null)
                for (int g = 0; g < xmlF.Документ.СвФилПред.Count(); g++)
                {
                    //новая запись в ФИЛИАЛЫ
                    var rFil = ul.Fil.AppendTyped();
                    // Branch rows are numbered -1, -2 and onward in append order, independent of
                    // the participant lists. ПрФилПред zero chooses IdVidObj 100080, and any other
                    // value chooses 100081.
                    rFil.Num.Value = -ul.Fil.Count;

                    //вид объекта
                    if (xmlF.Документ.СвФилПред[g].ПрФилПред == 0)
                        rFil.IdVidObj.Value = 100080;
                    else
                        rFil.IdVidObj.Value = 100081;

                    // ПричВнесСв decides where the data lands. Zero gives IdStatus 0 and writes
                    // name and address straight to the row. Item2 gives 1 and Item3 gives 2; both
                    // write name and address to a new FilBef block instead. Item3 also takes a
                    // name and address from СвАдрФилПредВн onto the row itself. Any other value
                    // leaves the row with only Num and IdVidObj.
                    if (xmlF.Документ.СвФилПред[g].ПричВнесСв == 0)
                    {
                        rFil.IdStatus.Value = 0;

                        //Наименование филиала, представительства
                        if (xmlF.Документ.СвФилПред[g].НаимФилПред != null)
                            rFil.NameP.Value = xmlF.Документ.СвФилПред[g].НаимФилПред;

                        //Об адресе филиала или представительства
                        if (xmlF.Документ.СвФилПред[g].Item != null)
                        {
                            rFil.AdrObj.AppendTyped();
                            // An АдрРФТипР Item is handled by Des_АдрРФТипР into the AdrObj row's
                            // Adr. Any other Item is cast to АдрИнТип and passed to the
                            // Des_АдрМЖИн overload that takes the whole AdrObj row.
                            if (xmlF.Документ.СвФилПред[g].Item is АдрРФТипР)
                                Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", ref rFil.AdrObj[0].Adr, ref errMes);
                            else
                                Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", rFil.AdrObj[0], ref errMes);
                        }
                    }
                    else if (xmlF.Документ.СвФилПред[g].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item2)
                    {
                        // For this status, the name and address describe the branch as FilBef data
                        // rather than as the row's own fields.
                        rFil.IdStatus.Value = 1;
                        rFil.FilBef = new RecordFilBef();

                        //Наименование филиала, представительства
                        if (xmlF.Документ.СвФилПред[g].НаимФилПред != null)
                            rFil.FilBef.NameP.Value = xmlF.Документ.СвФилПред[g].НаимФилПред;

                        //Об адресе филиала или представительства
                        if (xmlF.Документ.СвФилПред[g].Item != null)
                        {
                            if (rFil.FilBef == null)
                                rFil.FilBef = new RecordFilBef();

                            // For FilBef, a non-АдрРФТипР address goes through the other
                            // Des_АдрМЖИн overload. That overload receives InAdr and IdOKSM values
                            // by ref instead of an AdrObj row.
                            if (xmlF.Документ.СвФилПред[g].Item is АдрРФТипР)
                                Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", ref rFil.FilBef.Adr, ref errMes);
                            else
                                Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", ref rFil.FilBef.InAdr.Value, ref rFil.FilBef.IdOKSM.Value, ref errMes);
                        }
                    }
                    else if (xmlF.Документ.СвФилПред[g].ПричВнесСв == ФайлДокументСвФилПредПричВнесСв.Item3)
                    {
                        // Item3 fills FilBef the same way as Item2 and then also reads
                        // СвАдрФилПредВн below.
                        rFil.IdStatus.Value = 2;
                        rFil.FilBef = new RecordFilBef();

                        //Наименование филиала, представительства
                        if (xmlF.Документ.СвФилПред[g].НаимФилПред != null)
                            rFil.FilBef.NameP.Value = xmlF.Документ.СвФилПред[g].НаимФилПред;

                        //Об адресе филиала или представительства
                        if (xmlF.Документ.СвФилПред[g].Item != null)
                        {
                            if (rFil.FilBef == null)
                                rFil.FilBef = new RecordFilBef();

                            if (xmlF.Документ.СвФилПред[g].Item is АдрРФТипР)
                                Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", ref rFil.FilBef.Adr, ref errMes);
                            else
                                Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[g].Item,
                                    "Лист К: Адрес филиала ", ref rFil.FilBef.InAdr.Value, ref rFil.FilBef.IdOKSM.Value, ref errMes);
                        }


                        //Граф viz
                        if (xmlF.Документ.СвФилПред[g].СвАдрФилПредВн != null)
                        {
                            //Наименование филиала, представительства
                            if (xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.НаимФилПред != null)
                                rFil.NameP.Value = xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.НаимФилПред;

                            if (xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.Item != null)
                            {
                                // One AdrObj row is appended, and the new address is written into it.
                                rFil.AdrObj.AppendTyped();
                                if (xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.Item is АдрРФТипР)
                                    Des_АдрРФТипР.Des((АдрРФТипР)xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.Item,
                                        "Лист К: Новый адрес филиала ", ref rFil.AdrObj[0].Adr, ref errMes);
                                else
                                    Des_АдрМЖИн.Des((АдрИнТип)xmlF.Документ.СвФилПред[g].СвАдрФилПредВн.Item,
                                        "Лист К: Новый адрес филиала ", rFil.AdrObj[0], ref errMes);
                            }
                        }
                    }

                }

            //СведОКВЭД
            if (xmlF.Документ.КодОКВЭД != null)
            {
                //СвОКВЭДВнес
                if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес != null)
                {
                    // The main code being added is fixed at Num 1, IdTYPE 1 and IdStatus 10. The
                    // excluded main code further down uses Num 2 and IdStatus 20, so Num 1 and 2
                    // belong to the two main codes.
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД != null)
                    {
                        var r = ul.OKVED.AppendTyped();
                        r.Num.Value = 1;
                        r.IdTYPE.Value = 1;
                        r.IdStatus.Value = 10;
                        // nflg was fixed at the start of the method, so every code in one document
                        // lands in the same field, OKVED2 or OKVED.
                        if (nflg)
                            r.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
                        else
                            r.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ОснОКВЭД;
                    }

                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД != null)
                    {
                        int n = 0;
                        for (int i = 0; i < xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД.Count(); i++)
                        {
                            // Additional codes being added fill pages of 56 numbers and skip every
                            // other page, which leaves room for the excluded codes. n rises by one
                            // each time i reaches a multiple of 56, and Num is i + 3 + n * 56. So
                            // i = 0..55 get 3..58, i = 56 gets 115 and i = 111 gets 170, while the
                            // excluded codes take 59..114, 171..226 and so on.
                            if (i > (n + 1) * 56 - 1)
                                n += 1;
                            var r = ul.OKVED.AppendTyped();
                            r.Num.Value = i + 3 + n * 56;
                            r.IdTYPE.Value = 0;
                            r.IdStatus.Value = 10;
                            if (nflg)
                                r.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
                            else
                                r.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДВнес.ДопОКВЭД[i];
                        }
                    }
                }

                //СвОКВЭДИскл
                if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл != null)
                {
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД != null)
                    {
                        var r = ul.OKVED.AppendTyped();
                        r.Num.Value = 2;
                        r.IdTYPE.Value = 1;
                        r.IdStatus.Value = 20;
                        if (nflg)
                            r.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
                        else
                            r.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ОснОКВЭД;
                    }

                    // Excluded additional codes start at 59, right after the first page of added
                    // ones. Entries 0..55 get 59..114.
                    if (xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД != null)
                    {
                        // n counts pages passed.
                        int n = 0;
                        for (int i = 0; i < xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД.Count(); i++)
                        {
                            // The page step comes every 56 codes, as for the added codes, so it
                            // first happens at i = 56.
                            if (i > (n + 1) * 56 - 1)
                                n += 1;
                            var r = ul.OKVED.AppendTyped();
                            // For example, i = 0 gives 59, i = 55 gives 114 and i = 56 gives 171.
                            r.Num.Value = i + 3 + 56 + n * 56;
                            r.IdTYPE.Value = 0;
                            r.IdStatus.Value = 20;
                            if (nflg)
                                r.OKVED2.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
                            else
                                r.OKVED.Value = xmlF.Документ.КодОКВЭД.СвОКВЭДИскл.ДопОКВЭД[i];
                        }
                    }
                }
            }

            //Заявитель
            if (xmlF.Документ.Заявитель != null)
            {
                // Any previous applicant rows are removed first. After this block ul.GOtpr holds
                // exactly one row, and its Num is -1.
                if (ul.GOtpr.Any())
                    ul.GOtpr.Clear();

                var rGOtpr = ul.GOtpr.AppendTyped();
                rGOtpr.Num.Value = -ul.GOtpr.Count;

                //ВидЗаявит
                switch (xmlF.Документ.Заявитель.ВидЗаявит)
                {
                    // ВидЗаявит Item1, Item2 and Item3 give IdVidOtpr 2, 6 and 22. Any other value
                    // adds an error note and leaves IdVidOtpr unset.
                    case ФайлДокументЗаявительВидЗаявит.Item1:
                        rGOtpr.IdVidOtpr.Value = 2;
                        break;
                    case ФайлДокументЗаявительВидЗаявит.Item2:
                        rGOtpr.IdVidOtpr.Value = 6;
                        break;
                    case ФайлДокументЗаявительВидЗаявит.Item3:
                        rGOtpr.IdVidOtpr.Value = 22;
                        break;
                    default:
                        errMes += "Лист М: сбой в реквизите вид заявителя; ";
                        break;
                }

                //СвУпрОрг
                if (xmlF.Документ.Заявитель.СвУпрОрг != null)
                    Des_СвЮЛНТип.Des(xmlF.Документ.Заявитель.СвУпрОрг, ref rGOtpr.UprUL);

                //СведЗаяв
                if (xmlF.Документ.Заявитель.СведЗаяв != null)
                {
                    if (rGOtpr.FLObj[0] == null)
                        rGOtpr.FLObj.AppendTyped();
                    // The applicant's personal data fills FL of the first FLObj row. An AdrObj row
                    // is then appended beneath it, and Des_Адр reads the address from the same
                    // СвФЛЗаяв element. Contact data, when present, goes into a newly appended
                    // ContactObj row.
                    Des_ФЛ.Des(xmlF.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист М: Сведения о заявителе ", ref rGOtpr.FLObj[0].FL, ref errMes);

                    rGOtpr.FLObj[0].AdrObj.AppendTyped();
                    Des_Адр.Des(xmlF.Документ.Заявитель.СведЗаяв.СвФЛЗаяв, "Лист М: Сведения о заявителе", rGOtpr.FLObj[0].AdrObj[0], ref errMes);

                    if (xmlF.Документ.Заявитель.СведЗаяв.Контакт != null)
                    {
                        rGOtpr.FLObj[0].ContactObj.AppendTyped();
                        Des_Контакт.Des(xmlF.Документ.Заявитель.СведЗаяв.Контакт, ref rGOtpr.FLObj[0].ContactObj[0].Contact);
                    }
                }

                //СпВыдДок
                if (xmlF.Документ.Заявитель.СпВыдДок != null)
                    Des_СпВыдДок.Des(xmlF.Документ.Заявитель.СпВыдДок, ref csrObj);

                //Подпис
                if (xmlF.Документ.Заявитель.Подпис != null)
                {
                    RecordNotary rNot;
                    // The signature goes to the first Notary record, which is created when none
                    // exists.
                    if (csrObj.Notary.Count == 0)
                        rNot = csrObj.Notary.AppendTyped();
                    else
                        rNot = csrObj.Notary[0];

                    // Copying Num ties the notary record to the applicant row. After the clear
                    // above, both carry -1.
                    rNot.Num.Value = rGOtpr.Num.Value;
                    Des_Подпис.Des(xmlF.Документ.Заявитель.Подпис, rNot);
                }
            }

            // Success is reported on every path that reaches this point; mapping and lookup
            // failures show up only in errMes.
            return true;
        }
    }
}
