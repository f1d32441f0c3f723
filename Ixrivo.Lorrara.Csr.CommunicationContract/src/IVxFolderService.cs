using LorreNor.Communication;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// Сервис работы с папкой документов
  /// </summary>
  [ProcessFlowCommunicationContract("VxFolderService")]
  [GenericContract(Name = "CSR.Generic.VxFolderService")]
  public interface IVxFolderService
  {
    /// <summary>
    /// Получить очередной номер Опись вх. документов
    /// </summary>
    /// <returns></returns>
    long GetNumberVxFolder();

    /// <summary>
    /// Регистрация папки
    /// </summary>
    /// <param name="csrVxFolder">Объект реестра папок</param>
    /// <returns>Объект реестра папок</returns>
    CsrVxFolder RegistrCsrVxFolder(CsrVxFolder csrVxFolder);

    /// <summary>
    /// Регистрация папки
    /// </summary>
    /// <param name="csrVxFolder">Объект реестра папок</param>
    /// <returns>Объект реестра папок</returns>
    CsrVxFolder InsertCsrVxFolder(CsrVxFolder csrVxFolder);

    /// <summary>
    /// Обновление параметров папки
    /// </summary>
    /// <param name="csrVxFolder">Объект реестра папок</param>
    [FaultDetail(typeof(VxFolderServiceFault))]
    CsrVxFolder UpdateCsrVxFolder(CsrVxFolder csrVxFolder);

    /// <summary>
    /// Получить Объект реестра папок
    /// </summary>
    /// <param name="idVxFolder">Идентификатор записи DL</param>
    /// <returns>Объект реестра папок</returns>
    [FaultDetail(typeof(VxFolderServiceFault))]
    CsrVxFolder GetCsrVxFolder(long idVxFolder);

    /// <summary>
    /// Получить Объект реестра папок по номеру папки документов
    /// </summary>
    /// <param name="folderNumber">Номер папки документов</param>
    /// <returns>Объект реестра папок</returns>
    [FaultDetail(typeof(VxFolderServiceFault))]
    CsrVxFolder GetCsrVxFolderByFolderNumber(long folderNumber);
    
    /// <summary>
    /// Процедура установки статуса документа
    /// </summary>
    /// <param name="idVxFolder">Идентификатор папки</param>
    [FaultDetail(typeof(VxFolderServiceFault))]
    CsrVxFolder ReceptionCsrVxFolder(long idVxFolder,UserInformation userInformation, DateTime dateReception);

    /// <summary>
    /// Процедура установки статуса документа для заявлений в фоне или принятых из папки
    /// </summary>
    /// <param name="idVxFolder">Идентификатор папки</param>
    [FaultDetail(typeof(VxFolderServiceFault))]
    CsrVxFolder ReceptionVxCsrVxFolder(long idVxFolder, List<long> idVx, UserInformation userInformation, DateTime dateReception);
  }
}
