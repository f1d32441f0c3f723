/*
 * Loads an XML application form into a CSRObjectGVxod and moves its IdStatusProv through the
 * status codes 9995 (loading), 9996 (failed) and 9997 (loaded). SelOther picks the form from an
 * XMLToParseType value, while Sel reads a six-character form code out of the raw XML text and, for
 * some forms, also the ВерсФорм version. Most branches re-encode the text as code page 1251 bytes,
 * check them against an XSD embedded in the assembly through CheckXmlFile, and then hand the
 * original string to a form-specific Des_* deserializer that fills the object. Both steps write
 * into the same errMes, so the call succeeds only when that message is still empty at the end. On
 * an exception the caller's object is replaced by a deep copy taken before loading began, and the
 * message is cut to at most 4000 characters before it is returned.
 */
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Интерфейсный класс (точка входа)
    /// </summary>
    public static class SelectForm16
    {
        /// <summary>
        /// Для доступа к функциям фиас
        /// </summary>
        public static IFiasProcessor2 FiasProcessor = null;


        
        //Загрузка формы заявления МПК, МПЛ, КВУЛ - обычное расширенное
        public static bool SelOther(string inputstr, ref CSRObjectGVxod csrObj, ref string errMes, XMLToParseType param, IFiasProcessor2 FPro = null)
        {
            // FiasProcessor is static, so a processor passed here replaces the one seen by every
            // later call in the process, and a call that passes null keeps whatever an earlier
            // call stored.
            if (FPro != null)
                FiasProcessor = FPro;
            // The copy is taken before any field is touched, including the status below, so the
            // catch block can hand the caller back the object exactly as it arrived.
            CSRObjectGVxod csrObjempty = csrObj.DeepCopy();
            errMes = "";

            // A status of 9997 or higher means a previous call already finished loading, so the
            // method reports success again without parsing or changing anything and with errMes
            // left empty.
            if (csrObj.IdStatusProv.Value > 9996)
                return true;

            // Only 9995 and 9996 reach this branch, because 9997 and above returned just before. A
            // status of 9996 set by an earlier failed attempt is therefore refused as well as one
            // still marked as loading.
            if (csrObj.IdStatusProv.Value > 9994)
            {
                errMes = "Попытка повторной загрузки XML";
                return false;
            }
         
            // Marks the object as being loaded, so a second call on it made before this one
            // finishes is turned away by the check above.
            csrObj.IdStatusProv.Value = 9995;
            string inputxml = inputstr;
            //Производим работу в зависимости от типа поиска:
            try
            {
                //загрузка XML
                switch (param)
                {
                    // Each case validates first and deserializes second. A schema failure only
                    // sets errMes; it does not skip the deserializer, so the object may still be
                    // filled while the call as a whole returns false.
                    case XMLToParseType.MULIKVUL:
                        // The XML text is turned into code page 1251 bytes because CheckXmlFile
                        // loads the document from a stream, not from the string.
                        MemoryStream ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        // GetManifestResourceStream returns null when no resource has this exact
                        // name, and CheckXmlFile then only checks that the XML can be loaded.
                        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Other.OtherXSD.VO_MULIKVUL_2_301_28_04_01_01.xsd");
                        // The out parameter overwrites errMes, so after this call it holds only
                        // the schema report, or nothing if the document passed.
                        if (!CheckXmlFile(ms, stream, out errMes))
                        {
                            errMes = "Данные заявления по форме MULIKVUL не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        // The deserializer gets the original string, not the bytes, and receives
                        // errMes by reference with any schema report still in it, so what it
                        // writes lands next to or over that report.
                        if (!Des_MULIKVUL.Deserialize_MULIKVUL(inputxml, ref csrObj, ref errMes))
                        {
                            errMes = "Форма MULIKVUL не загрузилась: " + errMes;
                        }
                        break;
                    // Same two steps as MULIKVUL with its own schema and deserializer. A param
                    // value outside the two cases matches nothing, leaves errMes empty and so ends
                    // as a success with status 9997.
                    case XMLToParseType.CBBANKROTUL:
                        MemoryStream ms1 = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream1 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Other.OtherXSD.VO_CBBANKROTUL_2_301_29_04_01_01.xsd");
                        if (!CheckXmlFile(ms1, stream1, out errMes))
                        {
                            errMes = "Данные заявления по форме CBBANKROTUL не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (!Des_CBBANKROTUL.Deserialize_CBBANKROTUL(inputxml, ref csrObj, ref errMes))
                        {
                            errMes = "Форма CBBANKROTUL не загрузилась: " + errMes;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // This value is lost when the next line swaps in the restored copy. The final
                // status is decided below, where the message built here makes errMes non-empty and
                // sets 9996.
                csrObj.IdStatusProv.Value = 9996;

                //восстановление пустого обьекта
                csrObj = csrObjempty.DeepCopy();

                // A message already collected from validation or deserialization is preferred to
                // the exception text, so the caller sees the form-level problem rather than a raw
                // exception message. Either way the fixed prefix guarantees a non-empty errMes.
                if (errMes.Trim() == "")
                    errMes = "Ошибка, загрузка данных отменена:" + Environment.NewLine + ex.Message;
                else
                    errMes = "Ошибка, загрузка данных отменена:" + Environment.NewLine + errMes;
            }

            //обрезается в случае > 4000 символов
            errMes = errMes.Substring(0, errMes.Length > 4000 ? 4000 : errMes.Length);

            // Success is judged only by an empty errMes after all steps. Any schema error,
            // deserializer message or caught exception therefore ends as false with status 9996,
            // and only a clean run reaches 9997.
            if (String.IsNullOrEmpty(errMes))
            {
                //Валидация ВхДок прошла
                csrObj.IdStatusProv.Value = 9997;
                return true;
            }
            else
            {
                //ошибка - Валидация ВхДок
                csrObj.IdStatusProv.Value = 9996;
                return false;
            }
        }

        /// <summary>
        /// Метод для загрузки реконструированного заявления
        /// </summary>
        /// <param name="inputstr"></param>
        /// <param name="csrObj"></param>
        /// <param name="errMes"></param>
        /// <param name="FPro"></param>
        /// <returns></returns>
        public static bool Sel(string inputstr, ref CSRObjectGVxod csrObj, ref string errMes, IFiasProcessor2 FPro = null)
        {
            // Sel repeats the status protocol of SelOther but picks the form from text inside the
            // XML rather than from a parameter.
            if (FPro != null)
                FiasProcessor = FPro;
            errMes = "";

            // As in SelOther, a status of 9997 or above returns true with nothing changed, and
            // 9995 or 9996 is refused as a repeated load.
            if (csrObj.IdStatusProv.Value > 9996)
                return true;

            if (csrObj.IdStatusProv.Value > 9994)
            {
                errMes = "Попытка повторной загрузки XML";
                return false;
            }

            csrObj.IdStatusProv.Value = 9995;
            string inputxml = inputstr;

            MemoryStream ms;
            // The offset skips the attribute name and the equals sign with its opening quote:
            // "КодСФРД" is 7 characters and =" adds 2, so for КодСФРД="Р21001" the six characters
            // after the quote, Р21001, are taken. This happens outside the try block, so a text
            // too short for Substring throws to the caller.
            string codeDoc = inputxml.Substring(inputxml.IndexOf("КодСФРД") + 9, 6);
            // Unlike SelOther, the copy here is taken after the status was set to 9995, so on an
            // exception the caller gets back the original fields with that status, which the end
            // of the method then turns into 9996.
            CSRObjectGVxod csrObjempty = csrObj.DeepCopy();
            //если заявление ПР - отличается сценарий - код формы идет из <Документ КНД="1122009">
            if (csrObj.VidReestr.Value == 7 || csrObj.VidReestr.Value == 8)
                codeDoc = inputxml.Substring(inputxml.IndexOf("КодДокумента") + 14, 6);

            //Производим работу в зависимости от типа поиска:
            try
            {
                //загрузка XML
                switch (codeDoc)
                {
                    // Р21001 has one schema and the 5.03 deserializer, and no version check is
                    // made. The steps follow SelOther: re-encode, validate against the embedded
                    // XSD, then deserialize the original string whatever the validation result
                    // was.
                    case "Р21001":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R21001_1_713_01_05_03_01.xsd");
                        if (!CheckXmlFile(ms, stream, out errMes))
                        {
                            errMes = "Данные заявления по форме Р21001 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_21001_503.Deserialize_21001_503(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 21001 не загрузилась: " + errMes;
                        }
                        break;
                    // Р12016 has a single schema and deserializer. The message text differs from
                    // the others only by the asterisk after "формату".
                    case "Р12016":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream1 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R12016_1_722_01_05_01_52.xsd");
                        if (!CheckXmlFile(ms, stream1, out errMes))
                        {
                            errMes = "Данные заявления по форме Р12016 не соответствуют порядку заполнения(не прошли проверку по формату*): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_12016.Deserialize_12016(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 12016 не загрузилась: " + errMes;
                        }
                        break;
                    // Р11001 follows the same validate-then-deserialize steps with its own schema.
                    case "Р11001":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream2 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R11001_1_700_01_05_03_52.xsd");
                        if (!CheckXmlFile(ms, stream2, out errMes))
                        {
                            errMes = "Данные заявления по форме Р11001 не соответствуют порядку заполнения(не прошли проверку по формату*): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_11001.Deserialize_11001(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 11001 не загрузилась: " + errMes;
                        }
                        break;
                    case "Р13014":
                        // The form version decides between the deserializers (5.03, 5.02 and 5.01). The
                        // test needs the attribute past position 0, which always holds for real
                        // XML because the root tag comes first.
                        if (inputxml.IndexOf("ВерсФорм=\"5.03") > 0)
                        {
                            // The 5.03 branch runs no schema check, so only the deserializer can
                            // put text into errMes here.
                            if (!Des_13014_503.Deserialize_13014_503(inputxml, ref csrObj, ref errMes))
                                errMes = "Форма 13014 не загрузилась: " + errMes;
                        }
                        else if (inputxml.IndexOf("ВерсФорм=\"5.02") > 0)
                        {
                            // The 5.02 branch validates against the 5.02 schema and then uses the
                            // 5.02 deserializer.
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream1_1 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R13014_1_731_01_05_02_53.xsd");
                            if (!CheckXmlFile(ms, stream1_1, out errMes))
                            {
                                errMes = "Данные заявления по форме Р13014 не соответствуют порядку заполнения(не прошли проверку по формату 5.02*): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_13014_502.Deserialize_13014_502(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 13014 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Any Р13014 text without a 5.03 or 5.02 ВерсФорм attribute falls
                            // through to the 5.01 schema and deserializer, including one with no
                            // version attribute at all.
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream1_2 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R13014_1_731_01_05_01_02.xsd");
                            if (!CheckXmlFile(ms, stream1_2, out errMes))
                            {
                                errMes = "Данные заявления по форме Р13014 не соответствуют порядку заполнения(не прошли проверку по формату 5.01): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_13014.Deserialize_13014(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 13014 не загрузилась: " + errMes;
                            }

                        }
                        break;
                    // Р12003 has a single schema and deserializer.
                    case "Р12003":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream3 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R12003_1_707_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream3, out errMes))
                        {
                            errMes = "Данные заявления по форме Р12003 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_12003.Deserialize_12003(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 12003 не загрузилась: " + errMes;
                        }
                        break;
                    case "Р15016":
                        //добавляем <СвЮЛ ОГРН="9999999999999" ИННЮЛ="9999999999" /> в Документ, если такого нет
                        if (!inputxml.Contains("<СвЮЛ "))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                // IndexOf returns -1 when no '>' follows "<Документ", and then
                                // nothing is inserted and the text goes on unchanged.
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    // The element is placed right after the '>' that closes the
                                    // first <Документ start tag, so it becomes the first child of
                                    // that element. The insertion happens before the MemoryStream
                                    // is built, so both the schema check and the deserializer see
                                    // the changed text.
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвЮЛ ОГРН=\"9999999999999\" ИННЮЛ=\"9999999999\" />");
                                }
                            }
                        }

                        // The bytes come from the text as changed above, not from the original
                        // input.
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream4 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R15016_1_709_01_05_01_02.xsd");
                        if (!CheckXmlFile(ms, stream4, out errMes))
                        {
                            errMes = "Данные заявления по форме Р15016 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_15016.Deserialize_15016(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 15016 не загрузилась: " + errMes;
                        }
                        break;
                    // Р18003 has a single schema and deserializer.
                    case "Р18003":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream5 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R18003_1_732_01_05_01_01.xsd");
                        if (!CheckXmlFile(ms, stream5, out errMes))
                        {
                            errMes = "Данные заявления по форме Р18003 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_18003.Deserialize_18003(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 18003 не загрузилась: " + errMes;
                        }
                        break;
                    // Р18004 has a single schema and deserializer.
                    case "Р18004":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream6 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R18004_1_733_01_05_01_01.xsd");
                        if (!CheckXmlFile(ms, stream6, out errMes))
                        {
                            errMes = "Данные заявления по форме Р18004 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_18004.Deserialize_18004(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 18004 не загрузилась: " + errMes;
                        }
                        break;
                    case "Р16002":
                        //добавляем <СвЮЛ ОГРН="9999999999999" ИННЮЛ="9999999999" /> в Документ, если такого нет
                        if (!inputxml.Contains("<СвЮЛ "))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвЮЛ ОГРН=\"9999999999999\" ИННЮЛ=\"9999999999\" />");
                                }
                            }
                        }

                        // The bytes are built after the insertion, so the schema sees the added
                        // element.
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream7 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R16002_1_711_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream7, out errMes))
                        {
                            errMes = "Данные заявления по форме Р16002 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_16002.Deserialize_16002(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 16002 не загрузилась: " + errMes;
                        }
                        break;
                    // Р18002 has two versions. Only text containing ВерсФорм="5.02 takes the 5.02
                    // schema and deserializer; everything else goes to the other pair.
                    case "Р18002":
                        // As for Р13014, the match has to come after position 0, which holds for
                        // any text that starts with a tag or a declaration.
                        if (inputxml.IndexOf("ВерсФорм=\"5.02") > 0)
                        {
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream8 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R18002_1_728_01_05_02_01.xsd");
                            if (!CheckXmlFile(ms, stream8, out errMes))
                            {
                                errMes = "Данные заявления по форме Р18002 не соответствуют порядку заполнения(не прошли проверку по формату 5.02): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_18002_502.Deserialize_18002_502(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 18002 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Text without the 5.02 marker is checked against the other Р18002
                            // schema and read by Des_18002.
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream8 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R18002_1_728_01_05_01_02.xsd");
                            if (!CheckXmlFile(ms, stream8, out errMes))
                            {
                                errMes = "Данные заявления по форме Р18002 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_18002.Deserialize_18002(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 18002 не загрузилась: " + errMes;
                            }
                        }
                        break;
                    case "Р26001":
                        //добавляем <СвИП ОГРНИП="999999999999999" ИННФЛ="999999999999"><ФИОРус Фамилия="БББ" Имя="БББ" Отчество="БББ" /></СвИП> в Документ, если такого нет
                        if (!inputxml.Contains("<СвИП"))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    // The inserted СвИП holds its own ФИОРус child, so the added
                                    // fragment is a complete element with both identifying
                                    // attributes and a name block. The insertion comes before the
                                    // version test, so both version branches see it.
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвИП ОГРНИП=\"999999999999999\" ИННФЛ=\"999999999999\"><ФИОРус Фамилия=\"БББ\" Имя=\"БББ\" Отчество=\"БББ\" /></СвИП>");
                                }
                            }
                        }

                        // Text with ВерсФорм="5.03 uses the 5.03 schema and deserializer; anything
                        // else, including 5.02 and a missing attribute, uses the 5.02 pair below.
                        if (inputxml.IndexOf("ВерсФорм=\"5.03") > 0)
                        {
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream9 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R26001_1_717_01_05_03_01.xsd");
                            if (!CheckXmlFile(ms, stream9, out errMes))
                            {
                                errMes = "Данные заявления по форме Р26001 не соответствуют порядку заполнения(не прошли проверку по формату 5.03): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_26001_503.Deserialize_26001(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 26001 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // This branch also takes Р26001 text with no ВерсФорм marker at all.
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream9 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R26001_1_717_01_05_02_01.xsd");
                            if (!CheckXmlFile(ms, stream9, out errMes))
                            {
                                errMes = "Данные заявления по форме Р26001 не соответствуют порядку заполнения(не прошли проверку по формату 5.02): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_26001.Deserialize_26001(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 26001 не загрузилась: " + errMes;
                            }
                        }
                        break;
                    case "Р26002":
                        //добавляем <СвИП ОГРНИП="999999999999999" ИННФЛ="999999999999"><ФИОРус Фамилия="БББ" Имя="БББ" Отчество="БББ" /></СвИП> в Документ, если такого нет
                        if (!inputxml.Contains("<СвИП"))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвИП ОГРНИП=\"999999999999999\" ИННФЛ=\"999999999999\"><ФИОРус Фамилия=\"БББ\" Имя=\"БББ\" Отчество=\"БББ\" /></СвИП>");
                                }
                            }
                        }

                        // Validation runs on the text with the inserted СвИП, if one was added.
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream10 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R26002_1_718_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream10, out errMes))
                        {
                            errMes = "Данные заявления по форме Р26002 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_26002.Deserialize_26002(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 26002 не загрузилась: " + errMes;
                        }
                        break;
                    case "Р24001":
                        //добавляем <СвИП ОГРНИП="999999999999999" ИННФЛ="999999999999"><ФИОРус Фамилия="БББ" Имя="БББ" Отчество="БББ" /></СвИП> в Документ, если такого нет
                        if (!inputxml.Contains("<СвИП"))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвИП ОГРНИП=\"999999999999999\" ИННФЛ=\"999999999999\"><ФИОРус Фамилия=\"БББ\" Имя=\"БББ\" Отчество=\"БББ\" /></СвИП>");
                                }
                            }
                        }

                        // The bytes are built from the possibly changed text, so schema and
                        // deserializer see the same input.
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream11 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R24001_1_715_01_05_03_01.xsd");
                        if (!CheckXmlFile(ms, stream11, out errMes))
                        {
                            errMes = "Данные заявления по форме Р24001 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_24001_503.Deserialize_24001_503(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 24001 не загрузилась: " + errMes;
                        }
                        break;
                    case "Р24002":
                        //добавляем <СвИП ОГРНИП="999999999999999" ИННФЛ="999999999999"><ФИОРус Фамилия="БББ" Имя="БББ" Отчество="БББ" /></СвИП> в Документ, если такого нет
                        if (!inputxml.Contains("<СвИП"))
                        {
                            if (inputxml.Contains("<Документ"))
                            {
                                if (inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) > 1)
                                {
                                    inputxml = inputxml.Insert(inputxml.IndexOf(">", inputxml.IndexOf("<Документ")) + 1, "<СвИП ОГРНИП=\"999999999999999\" ИННФЛ=\"999999999999\"><ФИОРус Фамилия=\"БББ\" Имя=\"БББ\" Отчество=\"БББ\" /></СвИП>");
                                }
                            }
                        }

                        // Single schema and deserializer for Р24002.
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream12 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R24002_1_716_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream12, out errMes))
                        {
                            errMes = "Данные заявления по форме Р24002 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_24002.Deserialize_24002(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 24002 не загрузилась: " + errMes;
                        }
                        break;
                    // Р38001 has a single schema and deserializer and no text changes before
                    // validation.
                    case "Р38001":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream13 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R38001_1_726_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream13, out errMes))
                        {
                            errMes = "Данные заявления по форме Р38001 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_38001.Deserialize_38001(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 38001 не загрузилась: " + errMes;
                        }
                        break;
                    // Р34001 has a single schema and deserializer.
                    case "Р34001":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream14 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R34001_1_724_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream14, out errMes))
                        {
                            errMes = "Данные заявления по форме Р34001 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_34001.Deserialize_34001(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 34001 не загрузилась: " + errMes;
                        }
                        break;
                    // Р34002 follows the same steps as Р34001 with its own schema and
                    // deserializer.
                    case "Р34002":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        // The resource name is looked up exactly as written. If the assembly has
                        // no resource by that name, the stream is null and CheckXmlFile only
                        // checks that the XML loads.
                        Stream stream15 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R34002_1_727_01_05_02_01.xsd");
                        if (!CheckXmlFile(ms, stream15, out errMes))
                        {
                            errMes = "Данные заявления по форме Р34002 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_34002.Deserialize_34002(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 34002 не загрузилась: " + errMes;
                        }
                        break;
                    // Р19001 chooses its schema and deserializer by the 5.02 version marker; any
                    // other text uses the 5.01 pair.
                    case "Р19001":
                        if (inputxml.IndexOf("ВерсФорм=\"5.02") > 0)
                        {
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream16 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R19001_1_734_00_05_02_01.xsd");
                            if (!CheckXmlFile(ms, stream16, out errMes))
                            {
                                errMes = "Данные заявления по форме Р19001 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_19001_502.Deserialize_19001(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 19001 не загрузилась: " + errMes;
                            }
                        }
                        else
                        {
                            // Any Р19001 text without the 5.02 marker, including one with no
                            // version attribute, goes to this pair.
                            ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                            Stream stream16 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R19001_1_734_00_05_01_01.xsd");
                            if (!CheckXmlFile(ms, stream16, out errMes))
                            {
                                errMes = "Данные заявления по форме Р19001 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                    + Environment.NewLine + errMes;

                            }

                            if (Des_19001.Deserialize_19001(inputxml, ref csrObj, ref errMes))
                            {

                            }
                            else
                            {
                                errMes = "Форма 19001 не загрузилась: " + errMes;
                            }
                        }
                        break;
                    // Р19002 has a single schema and deserializer.
                    case "Р19002":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream17 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.XSD.RO_R19002_1_740_00_05_01_01.xsd");
                        if (!CheckXmlFile(ms, stream17, out errMes))
                        {
                            errMes = "Данные заявления по форме Р19002 не соответствуют порядку заполнения (не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_19002.Deserialize_19002(inputxml, ref csrObj, ref errMes))
                        {

                        }
                        else
                        {
                            errMes = "Форма 19002 не загрузилась: " + errMes;
                        }
                        break;
                    // The two labels look identical but differ in the first letter, Latin M in one
                    // and Cyrillic М in the other, so the code matches whichever alphabet the
                    // sender used. The M-forms run no schema check, so only the deserializer can
                    // fill errMes.
                    case "M70001":
                    case "М70001":
                        if (Des_Miner.Deserialize_M70001(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M70001 не загрузилась: " + errMes;
                        }
                        break;
                    // Same pairing of Cyrillic and Latin first letters as for M70001; only the
                    // deserializer runs.
                    case "М70010":
                    case "M70010":
                        if (Des_MinerChange.Deserialize_M70010(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M70010 не загрузилась: " + errMes;
                        }
                        break;
                    // Both spellings of M70011 go to the same deserializer with no schema check.
                    case "М70011":
                    case "M70011":
                        if (Des_MinerOperatorChange.Deserialize_M70011(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M70011 не загрузилась: " + errMes;
                        }
                        break;
                    // Both spellings of M70020 go to the same deserializer with no schema check.
                    case "М70020":
                    case "M70020":
                        if (Des_MinerExclusion.Deserialize_M70020(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M70020 не загрузилась: " + errMes;
                        }
                        break;
                    // The M80 forms also accept either alphabet for the first letter and skip
                    // schema validation.
                    case "M80001":
                    case "М80001":
                        if (Des_Operator.Deserialize_M80001(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M80001 не загрузилась: " + errMes;
                        }
                        break;
                    // Both spellings of M80010 reach the same deserializer.
                    case "M80010":
                    case "М80010":
                        if (Des_OperatorChange.Deserialize_M80010(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M80010 не загрузилась: " + errMes;
                        }
                        break;
                    // Both spellings of M80020 reach the same deserializer.
                    case "M80020":
                    case "М80020":
                        if (Des_OperatorExclusion.Deserialize_M80020(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма M80020 не загрузилась: " + errMes;
                        }
                        break;
                    // Р14024 has a single schema and deserializer.
                    case "Р14024":
                        ms = new MemoryStream(System.Text.Encoding.GetEncoding(1251).GetBytes(inputxml));
                        Stream stream18 = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ixrivo.Lorrara.Csr.VxConvXMLFormat16.XSD.RO_R14024_1_735_00_05_01_01.xsd");
                        if (!CheckXmlFile(ms, stream18, out errMes))
                        {
                            errMes = "Данные заявления по форме Р14024 не соответствуют порядку заполнения(не прошли проверку по формату): "
                                + Environment.NewLine + errMes;

                        }

                        if (Des_14024.Deserialize_14024(inputxml, ref csrObj, ref errMes))
                        {
                        }
                        else
                        {
                            errMes = "Форма 14024 не загрузилась: " + errMes;
                        }
                        break;
                    default:
                        // This return leaves before the status update at the end, so the object
                        // keeps status 9995 and a later call on it is refused as a repeated load.
                        errMes = "Форма не распознана";
                        return false;
                }
            }
            catch (Exception ex)
            {
                // As in SelOther, this value is replaced by the restored copy and then set to 9996
                // at the end, because the message built below is never empty.
                csrObj.IdStatusProv.Value = 9996;

                //восстановление пустого обьекта
                csrObj = csrObjempty.DeepCopy();

                // The form-level message already in errMes, for example a schema report, is kept
                // in preference to the exception text.
                if (errMes.Trim() == "")
                    errMes = "Ошибка, загрузка данных отменена:" + Environment.NewLine + ex.Message;
                else
                    errMes = "Ошибка, загрузка данных отменена:" + Environment.NewLine + errMes;
            }

            //обрезается в случае > 4000 символов
            errMes = errMes.Substring(0, errMes.Length > 4000 ? 4000 : errMes.Length);

            // Only an empty message counts as success. Schema errors alone are enough to fail the
            // load, even if the deserializer returned true.
            if (String.IsNullOrEmpty(errMes))
            {
                //Валидация ВхДок прошла
                csrObj.IdStatusProv.Value = 9997;
                return true;
            }
            else
            {
                //ошибка - Валидация ВхДок
                csrObj.IdStatusProv.Value = 9996;
                return false;
            }
        }

/// <summary>
/// Loads the XML from FileForCheck and, when an XSD stream is given, validates the whole document
/// against it, collecting every reported problem into one numbered text in errDesc. It returns true
/// only when errDesc stays empty. Load and schema exceptions are caught and their message becomes
/// errDesc, so the callers above never see an exception from this method.
/// </summary>
private static bool CheckXmlFile(Stream FileForCheck, Stream Xsd, out string errDesc)
        {
            // Filled from inside the validation callback, which may run several times during one
            // CheckValidity call, once per problem found.
            List<ErrorCheckXML> listErrorXMLNew = new List<ErrorCheckXML>();

            errDesc = "";
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the document are not
                // fetched while loading.
                doc.XmlResolver = null;
                // A document that is not well-formed throws here, and the catch turns the
                // exception message into the returned error text.
                doc.Load(FileForCheck);
                XPathNavigator nav = doc.CreateNavigator();
                // A null Xsd skips validation altogether, so a document that loads passes with an
                // empty errDesc.
                if (Xsd != null)
                {
                    XmlReader xsdReader = XmlReader.Create(Xsd);
                    XmlSchemaSet xsdSchemaSet = new XmlSchemaSet();
                    xsdSchemaSet.Add("", xsdReader);
                    // Every event reaches this handler whatever its severity, and each one is
                    // added to the list, so warnings make the check fail just as errors do.
                    nav.CheckValidity(xsdSchemaSet, (sender, e) =>
                    {
                        ErrorCheckXML itemErrorXMLNew = new ErrorCheckXML();
                        XmlSchemaException exception = e.Exception;
                        // The cast assumes the event carries an XmlSchemaValidationException,
                        // whose SourceObject is the node in the loaded document that failed.
                        XmlSchemaValidationException sve = (XmlSchemaValidationException)exception;
                        Exception innerException = exception;
                        // The inner exception's message, when present, is kept as the short
                        // message and is preferred to the full message when the report is built.
                        if (innerException.InnerException != null)
                            itemErrorXMLNew.ShortErrorMessage = innerException.InnerException.Message;
                        // Attributes need their owning element for a path because XmlAttribute has
                        // no ParentNode, so the path is built from OwnerElement and ends in
                        // /@name.
                        if (sve.SourceObject is XmlAttribute)
                        {
                            XmlAttribute attr = (XmlAttribute)sve.SourceObject;
                            // Example: a failing attribute ИНН on element СвЮЛ under Документ
                            // under Файл gives Файл/Документ/СвЮЛ/@ИНН.
                            itemErrorXMLNew.XPathError = string.Format("{0}/@{1}", GetXPath(attr.OwnerElement), attr.Name);
                            itemErrorXMLNew.OuterXml = attr.OwnerElement.OuterXml;
                            itemErrorXMLNew.NameElement = attr.Name;
                            itemErrorXMLNew.ValueElenemt = attr.Value;
                            itemErrorXMLNew.TypeElement = "Attribute";
                        }
                        else
                        {
                            // Any source that is not an attribute is treated as a node, and its
                            // path is built from its parent plus its own name.
                            XmlNode node = (XmlNode)sve.SourceObject;
                            itemErrorXMLNew.XPathError = string.Format("{0}/{1}", GetXPath(node.ParentNode), node.Name);
                            itemErrorXMLNew.OuterXml = node.OuterXml;
                            itemErrorXMLNew.NameElement = node.Name;
                            // For an element node Value is null, so this field is usually empty
                            // for element errors.
                            itemErrorXMLNew.ValueElenemt = node.Value;
                            itemErrorXMLNew.TypeElement = "Element";
                        }
                        // The severity is stored but not looked at when the report is built, so
                        // warnings and errors are reported the same way.
                        itemErrorXMLNew.Severity = e.Severity;
                        itemErrorXMLNew.ErrorMessage = e.Message;
                        listErrorXMLNew.Add(itemErrorXMLNew);
                    });

                    // Only a non-empty list sets errDesc; with no events errDesc stays "" and the
                    // method returns true.
                    if (listErrorXMLNew.Count > 0)
                    {
                        string err = string.Empty;
                        int count = 1;
                        foreach (var item in listErrorXMLNew)
                        {
                            // Each entry reads "n.[message]. Расположение элемента [path]. XML
                            // данные [outer xml]" and ends with a newline, with numbering from 1
                            // in the order the validator reported the problems.
                            err += string.Format("{0}.[{1}]. Расположение элемента [{2}]. XML данные [{3}]\n",
                                count, string.IsNullOrEmpty(item.ShortErrorMessage) ? item.ErrorMessage : item.ShortErrorMessage, item.XPathError, item.OuterXml);
                            count++;
                        }
                        errDesc = err;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while loading the document or the schema replaces any partial report
                // with the exception message alone.
                errDesc = ex.Message;
            }

            // True means no error text of any kind: no load failure, no schema failure and no
            // validation event.
            return (string.IsNullOrEmpty(errDesc));
        }


        /// <summary>
        /// Builds a slash-separated path of node names from the document's root element down to
        /// xmlNode by recursing up through ParentNode. It has no leading slash and no position
        /// indexes, so sibling elements with the same name get the same path.
        /// </summary>
        private static string GetXPath(XmlNode xmlNode)
        {
            // The document node and null add nothing to the path, which also ends the recursion.
            if (xmlNode == null || xmlNode is XmlDocument)
                return string.Empty;
            // A node directly under the document, the root element, starts the path with its bare
            // name.
            if (xmlNode.ParentNode == null || xmlNode.ParentNode is XmlDocument)
                return xmlNode.Name;
            // Example: for Свед under Документ under Файл the recursion returns Файл, then
            // Файл/Документ, then Файл/Документ/Свед.
            return string.Format("{0}/{1}", GetXPath(xmlNode.ParentNode), xmlNode.Name);
        }

        #region вспомогательный класс

        /// <summary>
        /// Holds one validation event as captured in the CheckXmlFile callback. Only the two
        /// messages, XPathError and OuterXml are used when building the report text; the other
        /// properties are only filled.
        /// </summary>
        internal class ErrorCheckXML
        {
            //Базовое сообщение об ошибке
            public string ErrorMessage { get; set; }
            //Расположение в XML
            public string XPathError { get; set; }
            //Исходный XML
            public string OuterXml { get; set; }
            //Тип ошибки
            public XmlSeverityType Severity { get; set; }
            //Имя элемента
            public string NameElement { get; set; }
            //Тип элемента
            public string TypeElement { get; set; }
            //Сообщение про ошибку в формате
            public string ShortErrorMessage { get; set; }
            //Значение элемента
            public string ValueElenemt { get; set; }
        }
        #endregion
        /// <summary>
        /// Заглушка для типа загружаемого
        /// </summary>
        public enum XMLToParseType
        {
            /// <summary>
            /// Selects the MULIKVUL branch of SelOther, with its own schema and deserializer.
            /// </summary>
            MULIKVUL = 0,
            /// <summary>
            /// Selects the CBBANKROTUL branch of SelOther.
            /// </summary>
            CBBANKROTUL = 1
        }

    }
}
