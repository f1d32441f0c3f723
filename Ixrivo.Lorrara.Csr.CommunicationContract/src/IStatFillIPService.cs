using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// Контракт работы с данными о заполненности данных по ИП
  /// </summary>
  [ProcessFlowCommunicationContract("StatFillIPService")]
  [GenericContract(Name = "CSR.Generic.StatFillIPService")]
  public interface IStatFillIPService
  {
    /// <summary>
    /// Получить данные заполненности для всех ИП (вкладка "По регионам").
    /// </summary>
    /// <param name="kodRegOrg">Код региона</param>
    /// <returns>Данные о заполненности заданного региона или всех</returns>
    IEnumerable<StatFillIPView> FindAllByRegOrg(string kodRegOrg);

    /// <summary>
    /// Найти данные по ИП по данным ОГРНИП (вкладка "Анализ заполнения")
    /// </summary>
    /// <param name="ogrnip"></param>
    /// <returns></returns>
    IEnumerable<StatFillOgrnView> FindAllByOgrnip(string ogrnip);

    /// <summary>
    /// Обновление данных о заполненности полей для ИП по выбранному региону.
    /// </summary>
    /// <param name="regionCode"></param>
    void RefreshStatsByRegionCode(string regionCode);

    /// <summary>
    /// Обновление данных о заполненности полей для ИП по выбранному регОргу.
    /// </summary>
    /// <param name="regOrg"></param>
    void RefreshStatsByRegOrg(string regOrg);
  }
}
