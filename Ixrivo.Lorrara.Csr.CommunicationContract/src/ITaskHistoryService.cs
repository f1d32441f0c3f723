using LorreNor.ProcessFlow;
using LorreNor.GenericPlatform;
using Ixrivo.Lorrara.Csr.SharedTypes.BLL;
using System.Collections.Generic;
using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
  /// <summary>
  /// КОНТРАКТ работы с историей выполнения задач
  /// </summary>
  [ProcessFlowCommunicationContract("TaskHistoryService")]
  [GenericContract(Name = "CSR.Generic.TaskHistoryService")]
  public interface ITaskHistoryService
  {
    /// <summary>
    /// Функция поиска истории выполнения задач по заданным паомтрам
    /// </summary>
    /// <param name="taskName"></param>
    /// <param name="startDate"></param>
    /// <param name="endDate"></param>
    /// <param name="taskHistoryStatus"></param>
    /// <param name="description"></param>
    /// <returns></returns>
    List<TaskHistory> Find(string taskName, DateTime? startDate, DateTime? endDate, TaskHistoryStatuses? taskHistoryStatus, string description);

    /// <summary>
    /// Процедура для получения списка идентификаторов задач
    /// </summary>
    /// <returns></returns>
    List<string> GetTaskNameList();

    /// <summary>
    /// функция получения списка описателей задач
    /// </summary>
    /// <returns></returns>
    List<TaskHistoryStatus> GetStatusList();

    /// <summary>
    /// Процедура получения результата выполнения
    /// </summary>
    /// <param name="taskHistoryId">ИД объекта истории выполения</param>
    /// <returns></returns>
    List<TaskHistoryEvent> GetHistoryEventList(long taskHistoryId);

    /// <summary>
    /// Процедура регистрации запуска задачи
    /// </summary>
    /// <param name="taskHistory">Объект с информацией о запуске задачи</param>
    void Insert(TaskHistory taskHistory);

    /// <summary>
    /// Процедура регистрации завершения работы задачи
    /// </summary>
    /// <param name="taskHistoryId">ИД записи в</param>
    /// <param name="taskHistoryStatus"></param>
    /// <param name="description"></param>
    /// <param name="endDate"></param>
    void UpdateStatus(long taskHistoryId, TaskHistoryStatuses taskHistoryStatus, string description, DateTime? endDate);
  }
}
