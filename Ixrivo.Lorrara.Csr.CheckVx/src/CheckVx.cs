using System;
using System.Linq;


using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CheckVx
{
    /// <summary> Класс проверки формата запросов на регистрацию </summary>
    public static class CheckVx
    {
        /// <summary> Проверяет объкты ВХОДНЫХ документов </summary>
        /// <param name="csrObj">Объект, полученный после разбора ВХОДНЫХ документов</param>
        /// <param name="errMes">Сообщение о результате проверки для передачи пользователю</param>
        /// <returns>Результат проверки</returns>
        public static ValidateRes Run(CSRObjectGVxod csrObj, ref string errMes)
        {
            bool res = false;
            // A null request records no error and leaves errMes untouched; callers get only the
            // Error result.
            if (csrObj == null) return ValidateRes.Error;
            if (csrObj.ValidateErrorList == null) csrObj.ValidateErrorList = new ValidateErrorList();

            switch (csrObj.IdVidReg.Value)
            {
                case 100008: //регистрация Ликвидации
                    res = Check14001(ref csrObj, ref errMes);
                    break;
                case 100018: //Невведение в эксплуатацию - снятие с учета
                    res = Check16001(ref csrObj);
                    break;
                default:
                    // An unknown registration type is recorded on the request and returned at
                    // once, without running any check.
                    csrObj.ValidateErrorList.Add(new ValidateError("", 0, $"Вид регистрации не распознан", null, null, null));
                    return ValidateRes.Error;
             }
            
            // A check that completes hands the decision to CollectErrors over everything recorded
            // in ValidateErrorList, including errors a check added itself.
            if (res) return csrObj.CollectErrors(csrObj.ValidateErrorList);
            // Reached whenever a check returns false, including Check16001 finding no legal
            // entity, so that case also ends as Error with this message added.
            csrObj.ValidateErrorList.Add(new ValidateError("", 0, $"Проверка не завешена из-за внутренней ошибки", null, null, null));
            return ValidateRes.Error; 
        }

        /// <summary> Проверка Юридического лица </summary>
        private static string CheckUL(CSRObjectUL ul)
        {
            try
            {
                string errMes = "";
                if (ul.NameP.Value == "")
                {
                    errMes += "Отсутствует Полное наименование на русском языке" + Environment.NewLine;
                    // Marks only this legal entity invalid; the returned text is separate from the
                    // request's error list.
                    ul.ValRez = ValidateRes.Error;
                }


                return errMes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void CheckINN(string inn, out string mes)
        {
            mes = "";
        }


        #region ПРОВЕРКИ ПО ВИДАМ РЕГИСТРАЦИИ

        /// <summary> Проверка документов регистрации Ликвидации на отдельные документы </summary>
        /// <param name="csrObj">Объект входных документов</param>
        /// <returns>Признак успешного завершения проверки</returns>
        private static bool Check14001(ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                if (!csrObj.UL.Any())
                {
                    csrObj.AddError(new ValidateError("Титульный лист", 299, $"Нет данных о ЮЛ", null, null, null));
                    return false;
                }
                // The text of each legal entity's check goes to the user and onto the request's error list.
                foreach (CSRObjectUL ul in csrObj.UL)
                {
                    string mes = CheckUL(ul);
                    if (mes == "") continue;
                    errMes += mes;
                    csrObj.AddError(new ValidateError("Сведения о ЮЛ", 0, mes.Trim(), null, null, null));
                }
                return true;
            }
            catch (Exception) { return false; }
        }


        private static bool Check16001(ref CSRObjectGVxod csrObj)
        {
            try
            {
                // UL must not be null here; an exception from it is caught below and reported as
                // false.
                if (!csrObj.UL.Any())
                {
                    // Added through AddError rather than directly to ValidateErrorList.
                    csrObj.AddError(new ValidateError("Титульный лист", 299, $"Нет данных о ЮЛ", null, null, null));
                    return false;
                }
                return true;
            }
            catch (Exception) { return false; }
        }
        #endregion Проверки по видам регистрации
    }

    internal class CheckFL
    {
    }
}
