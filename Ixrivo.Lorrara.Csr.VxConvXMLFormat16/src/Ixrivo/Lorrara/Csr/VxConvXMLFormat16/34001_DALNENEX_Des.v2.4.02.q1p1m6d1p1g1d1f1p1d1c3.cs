using System;
using System.Text;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using Export34001;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Maps a windows-1251 company application onto the registration object: company data,
    /// applicant with role, contact and notary.
    /// </summary>
    public static class Des_34001
    {
        /// <summary>
        /// Returns false only on an exception; missing sections are reported in errMes while the
        /// result stays true.
        /// </summary>
        public static bool Deserialize_34001(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                Файл f = new Файл();

                f = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                // Идентификатор вида регистрации
                if (csrObj.IdVidReg.Value == 0)
                {
                    csrObj.IdVidReg.Value = 170221;
                }

                // Список затрагиваемых объектов
                CSRObjectUL ul;
                // The first company entry is reused, so the data lands in an existing entry when
                // the caller has already filled one.
                if (csrObj.UL.Count == 0)
                {
                    ul = csrObj.UL.AppendTyped();
                }
                else
                {
                    ul = csrObj.UL[0];
                }

                // Сведения о юридическом лице, в отношении которого подано заявление
                if (f.Документ.СвЮЛ != null)
                {
                    Des_СвЮЛТип.Des(f.Документ.СвЮЛ, ref ul);
                }
                else
                {
                    errMes += "Сбой в реквизите Cведения о юридическом лице, в отношении которого подано заявление; ";
                }

                // Список заинтересованных лиц
                if (ul.GOtpr.Count > 0) ul.GOtpr.Clear(0);
                RecordGOtpr gOtpr0 = ul.GOtpr.AppendTyped();
                // The number is negative and taken from the count, so after clearing it is -1; the
                // notary record links to it through this value.
                gOtpr0.Num.Value = -ul.GOtpr.Count;

                // Признак представления заявления
                switch (f.Документ.ПризнФЛ)
                {
                    case ФайлДокументПризнФЛ.Item1:
                        gOtpr0.IdOtpr.Value = 1; // Руководителем (иным лицом, имеющим право действовать без доверенности) юридического лица, в отношении которого подано заявление
                        break;
                    case ФайлДокументПризнФЛ.Item2:
                        gOtpr0.IdOtpr.Value = 2; // Учредителем юридического лица, в отношении которого подано заявление, обладающим в совокупности более чем 50 процентами голосов в высшем органе управления юридического лица
                        break;
                    case ФайлДокументПризнФЛ.Item3:
                        gOtpr0.IdOtpr.Value = 3; // Лицом, уполномоченным на основании решения общего собрания участников юридического лица или органа,
                                                 // выполняющего функции общего собрания участников юридического лица, в случае невозможности представления заявления в связи с отсутствием сведений 
                                                 // о физическом лице, имеющем право без доверенности действовать от имени юридического лица
                        break;
                    default:
                        // An unknown sign leaves IdOtpr unset and only adds an error, so
                        // conversion continues.
                        errMes += "Сбой в реквизите Признак представления заявления в связи с недостоверностью данных о физическом лице; ";
                        break;
                }

                // Данные о заявителе
                if (f.Документ.Заявитель != null)
                {
                    // Сведения о лице, представившем заявление
                    if (f.Документ.Заявитель.СвЛицПредЗв != null)
                    {
                        // The person list is cleared and refilled so index 0 always refers to the
                        // newly appended entry.
                        gOtpr0.FLObj.Clear(0);
                        gOtpr0.FLObj.AppendTyped();
                        Des_СвПредДокТип.Des(f.Документ.Заявитель.СвЛицПредЗв, ref gOtpr0.FLObj[0].FL, ref errMes);
                    }
                    else
                    {
                        errMes += "Сбой в реквизите Сведения о лице, представившем заявление; ";
                    }
                    // Контактный телефон
                    if (f.Документ.Заявитель.Контакт != null)
                    {
                        gOtpr0.ContactObj.Clear(0);
                        gOtpr0.ContactObj.AppendTyped();
                        // Each contact is given type 303 and number -1 before being filled.
                        gOtpr0.ContactObj[0].IdVidObj.Value = 303;
                        gOtpr0.ContactObj[0].Num.Value = -1;
                        Des_Контакт.Des(f.Документ.Заявитель.Контакт, ref gOtpr0.ContactObj[0].Contact);
                    }
                }
                else
                {
                    errMes += "Сбой в реквизите Заявитель; ";
                }

                // Информация о нотариусе
                if (f.Документ.Подпис != null)
                {
                    // Unlike the entrepreneur case, a new notary record is always appended, so
                    // repeated calls add further records.
                    RecordNotary rn = csrObj.Notary.AppendTyped();
                    // Links the notary to the applicant through the shared negative number.
                    rn.Num.Value = gOtpr0.Num.Value;
                    Des_Подпис.Des(f.Документ.Подпис, rn, ref errMes);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Appended without a separating space, so the message runs straight on from any
                // earlier text in errMes.
                errMes += "Сбой: " + ex.Message;
                return false;
            }
        }
    }
}
