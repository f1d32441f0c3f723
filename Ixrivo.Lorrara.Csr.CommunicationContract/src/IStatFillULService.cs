using System.Collections.Generic;
using LorreNor.ProcessFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Data;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// Контракт для работы со статистикой заполнения полей объекта ЮЛ
  /// </summary>
  [ProcessFlowCommunicationContract("StatFillULService")]
  [GenericContract(Name = "CSR.Generic.StatFillULService")]
  public interface IStatFillULService
  {
    /// <summary>
    /// Получить список статистической информации об объекте ЮЛ, вкладка "по регионам"
    /// </summary>
    /// <param name="kodRegOrg"></param>
    /// <returns></returns>
    IEnumerable<StatFillULView> FindAllByRegOrg(string kodRegOrg);

    /// <summary>
    /// Получить список статистической информации об объекте ЮЛ, вкладка "анализ заполнения"
    /// </summary>
    /// <param name="ogrn"></param>
    /// <returns></returns>
    IEnumerable<StatFillOgrnView> FindAllByOgrn(string ogrn);

    /// <summary>
    /// Обновить данные по региону
    /// </summary>
    /// <param name="regionCode"></param>
    void RefreshStatsByRegionCode(string regionCode);

    /// <summary>
    /// Обновить данные по регОргу
    /// </summary>
    /// <param name="regOrg"></param>
    void RefreshStatsByRegOrg(string regOrg);

    /// <summary>
    /// Вывести записи на экран
    /// </summary>
    /// <param name="region"></param>
    /// <param name="num"></param>
    DataTable ListULFL(string region, string num);
  }
}
