using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.SharedTypes;
using LorreNor.GenericPlatform;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Контракт для работы с журналом почтовых отправлений
    /// </summary>
    [GenericContract(Name = "CSR.Generic.PostalListService")]
    public interface IPostalListService {

      #region - Процедуры работы с записями в журнале -
      /// <summary>
      /// Процедура добавления записи о почтовом отправлении в реестр отправлений
      /// </summary>
      /// <param name="_postalListPar">Параметры записи в журнале</param>
      /// <returns>ИД записи</returns>
      long InsPostalList(PostalListPar _postalListPar);
      #endregion

      #region - Процелуры для печати уведомлений (общие) -
      /// <summary>
      /// Процедура выбора сведений, по состоянию почтового отправлеиня
      /// </summary>
      /// <param name="IdRec">ИД записи</param>
      /// <returns>Структура с данными о состоянии</returns>
      StatusPar GetStatusPar(long IdRec);
      #endregion
    }
}
