#region Using Directives

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;

#endregion

namespace LorreNor.Dal {
  /// <summary>
  /// Предназначен для хранения информации о параметрах задачи выполнения пакетной вставки строк в требуемую таблицу базы данных.
  /// </summary>
  [DebuggerDisplay("{Id}: {DestinationTableName}")]
  public sealed class DalBulkCopyCommand : IDalManageableCommand {
    readonly bool isManageable;

    #region Constructors

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyCommand"/>.
    /// </summary>
    /// <param name="dbProvider">Идентификатор провайдера данных.</param>
    [Obsolete(@"DAL: Запрещено использовать конструктор без указания идентификатора выполняемой команды. Этот конструктор будет удален в будущих версиях КПИ. Необходимо создать свой идентификатор команды, с обязательным указанием имени модуля команды, и использовать конструктор new DalBulkCopyCommand(DalCommandId, DbCommand).", false)]
    public DalBulkCopyCommand(string dbProvider)
      : this(DalCommandId.UnknownDalCommandId, dbProvider) { }

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyCommand"/> используя указанные параметры.
    /// </summary>
    /// <param name="dalCommandId">Идентификатор выполняемой команды DAL.</param>
    /// <param name="dbProvider">Идентификатор провайдера данных.</param>
    /// <exception cref="ArgumentNullException">
    /// Идентификатор выполняемой команды DAL не определен.
    /// </exception>
    /// <exception cref="ArgumentNullException">
    /// Идентификатор провайдера данных не определен.
    /// </exception>
    public DalBulkCopyCommand(DalCommandId dalCommandId, string dbProvider) {
      // Empty and whitespace-only names are rejected too, still as ArgumentNullException. The
      // provider is checked before the id, so when both are missing the dbProvider error is the
      // one seen.
      if (string.IsNullOrWhiteSpace(dbProvider))
        throw new ArgumentNullException("dbProvider");
      DbProvider = dbProvider;

      // Checked and assigned in one expression. Id has no setter, so it cannot change after
      // construction.
      Id = dalCommandId ?? throw new ArgumentNullException("dalCommandId");

      // создать объект для хранения информации о маппинге столбцов между
      // исходными и выходными данными..
      ColumnMappings = new List<DalBulkCopyColumnMapping>(0);
      // This is the only assignment, and the obsolete constructor chains here, so every instance
      // reports itself as manageable.
      this.isManageable = true;
    }
    #endregion

    #region Properties

    /// <summary>
    /// Stored exactly as passed, without trimming, and fixed for the command's lifetime.
    /// </summary>
    public string DbProvider { get; }
    #endregion

    #region Properties

    /// <summary>
    /// Идентификатор выполняемой команды DAL
    /// </summary>
    /// <value>
    /// Идентификатор выполняемой команды DAL.
    /// </value>
    public DalCommandId Id { get; }

    /// <summary>
    /// Возвращает или задает число строк, содержащихся в каждом пакете в виде пакетной копии.
    /// </summary>
    /// <value>
    /// Сводная информация о количестве строк в пакете.
    /// Значение по умолчанию - 0, который означает, что весь набор данных для выполнения
    /// задачи выполняется по одному пакету, в отличие от разделения его на множество мелких.
    /// </value>
    public int BatchSize { get; set; }

    /// <summary>
    /// Возвращает или задает для текущей конфигурации число секунд, чтобы ждать, пока записываются
    /// необходимые данные, прежде чем время будет истекать и выполнение задачи прервется.
    /// </summary>
    /// <value>
    /// Число секунд, чтобы ждать, пока записываются, прежде чем паузы закончатся.
    /// Значение по умолчанию - 30 секунд.
    /// </value>
    public int BulkCopyTimeout { get; set; }

    /// <summary>
    /// Возвращает сводный список маппингов столбцов данных выходного источника в экземпляр таблицы 
    /// назначения в базе данных.
    /// </summary>
    /// <value>
    /// Коллекция сопоставлений столбцов данных исходного экземпляра <see cref="DalBulkCopyColumnMapping"/>,
    /// запись которых выполняется в выходной экземпляр таблицы <see cref="DalBulkCopyColumnMapping.DestinationColumn"/>.
    /// </value>
    /// <remarks>
    /// В свойстве <see cref="ColumnMappings"/> есть типизированная коллекция, содержащая отображения столбцов
    /// данных исходного экземпляра <see cref="DalBulkCopyColumnMapping"/>, записанный в таблицу назначения
    /// базы данных.
    /// Если отображения не определены явным образом, то столбцы будут копироваться по порядку, в котором они будут получены
    /// и только до наступления минимального количества столбцов в исходном и выходном экземплярах таблицы.
    /// Если столбцы назначения определены явным образом в <see cref="ColumnMappings"/>, то столбец назначения
    /// должен соответствовать допустимым данным в его пользовательском представлении.
    /// </remarks>
    public List<DalBulkCopyColumnMapping> ColumnMappings { get; }

    /// <summary>
    /// Возвращает или задает наименование указанной таблицы назначения в экземпляре базы данных.
    /// </summary>
    /// <value>
    /// Имя экземпляра таблицы назначения. 
    /// В значении по умолчанию, свойство равно нулю,
    /// и операция остается на ваше усмотрение, чтобы определить имя целевой таблицы.
    /// Когда в подключении к базе данных было указано защищенное соединение, метод требует разрешения
    /// на полный доступ. Без него метод <see cref="DalBulkCopyCommand"/> завершается неудачей с исключением E1060
    /// и указанием нарушения прав доступа.
    /// </value>
    public string DestinationTableName { get; set; }

    /// <summary>
    /// Возвращает или задает значение, указывающее количество строк, которые необходимо обработать до генерации
    /// события, уведомляющего о скопированных строках.
    /// </summary>
    /// <value>
    /// Число строк, которые нужно обработать до вызова события, которое происходит при копировании данных.
    /// Событие не будет генерироваться, если <see cref="NotifyAfter"/> = 0.
    /// </value>
    public int NotifyAfter { get; set; }
    #endregion

    #region Events (1) 

    /// <summary>
    /// In the code shown, this is raised only through OnRowsCopied.
    /// </summary>
    public event DalBulkCopyRowsCopiedEventHandler DalBulkCopyRowsCopied;
    #endregion

    #region IDalManageableCommand Members

    /// <summary>
    /// Explicit implementation: reachable only through an IDalManageableCommand reference, not on
    /// the class itself.
    /// </summary>
    bool IDalManageableCommand.IsManageable => this.isManageable;

    /// <summary>
    /// String concatenation turns a null DestinationTableName into nothing, so an unset table
    /// yields "DestinationTableName: " rather than an exception.
    /// </summary>
    string IDalManageableCommand.CommandText => "DestinationTableName: " + this.DestinationTableName;
    #endregion

    /// <summary>
    /// Does not consult NotifyAfter, so whoever calls this decides when progress is reported. With
    /// no subscribers the call does nothing. An exception from a handler propagates to the caller.
    /// The command itself is passed as sender.
    /// </summary>
    public void OnRowsCopied(DalBulkCopyRowsCopiedEventArgs e) {
      if (this.DalBulkCopyRowsCopied != null)
        this.DalBulkCopyRowsCopied(this, e);
    }
  }
}
