using System.Collections.Generic;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.SharedTypes;


namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Only the generic-platform name is set here, so the contract is resolved under
    /// "CSR.Generic.ZAGSService".
    /// </summary>
    [GenericContract(Name = "CSR.Generic.ZAGSService")]
    public interface IZAGSService
    {
        /// <summary>
        /// Сохранение сведений извещения ЗАГС о смерти
        /// </summary>
        /// <param name="messageZAGS"></param>
        string SaveMessage(ZAGS_SvedFLTypes messageZAGS);

        /// <summary>
        /// Сохранение сведений о РЕГИСТРАЦИИ ИП от ЗАГС
        /// </summary>
        /// <param name="SvedRegZAGS"></param>
        string SaveRegMessage(ZAGS_SvedRegTypes SvedRegZAGS);

        /// <summary>
        /// Установка итогового результата обработки
        /// </summary>
        /// <param name="idJour"></param>
        /// <param name="vidReestr"></param>
        /// <param name="codeStatus"></param>
        /// <param name="dateStatus"></param>
        /// <param name="descStatus"></param>
        string SetItogStatus(long idJour, long vidReestr, long codeStatus, System.DateTime dateStatus, string descStatus);

        /// <summary>
        /// Вывод сведений о регистрации. Поумолчанию выводятся сведения об ИП
        /// </summary>
        /// <param name="idJour"></param>
        /// <param name="listRegUL">Сведения о регистрации ЮЛ</param>
        /// <param name="listRegIP">Сведения о регистрации ИП</param>
        string ShowRegSved(long idJour, out List<ZAGS_SvedRegTypes> listRegUL, out List<ZAGS_SvedRegTypes> listRegIP);

        /// <summary>
        /// Сведения о смерти получаем из АИС Налог-3 (СУН)
        /// </summary>
        void GetSvedFromCUN();

        /// <summary>
        /// Получение фамилией для сведений загс
        /// </summary>
        /// <param name="vidReestr"></param>
        /// <returns></returns>
        List<ZAGS_SvedFLTypes> GetSvedForLoadZAGS(int vidReestr);

        /// <summary>
        /// Returns the person data for the given person id in the chosen registry kind.
        /// </summary>
        List<ZAGS_SvedFL> GetFLbyFID_ZAGS(int vidReestr, long lFID_FL);

        /// <summary>
        /// Finds registration records to annul for a person, matched by the type, number and date
        /// of the civil-registry act.
        /// </summary>
        List<ZAGS_SvedRegTypes> GetSvedForAnnulment(long lFID_FL, long lTypeAct, string sNumAct, System.DateTime dDateAct);

    }
}
