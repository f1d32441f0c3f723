#region Using Directives

using System;

#endregion

namespace LorreNor.Dal {
  /// <summary>
  /// Обертка для объекта <see cref="SqlBulkCopyColumnMapping"/>. <see cref="DalBulkCopyCommand"/>
  /// </summary>
  /// <remarks>
  /// Более подробно описание справочное описание представлено в Microsoft Developer Network. см.:
  /// <see cref="http://msdn2.microsoft.com/ru-ru/library/system.data.sqlclient.sqlbulkcopycolumnmapping.aspx"/>
  /// </remarks>
  public sealed class DalBulkCopyColumnMapping {
    #region Fields

    /// <summary>
    /// Each side, source and destination, is in exactly one mode: a name with ordinal -1, or an
    /// ordinal of 0 or more with the name null. Every constructor sets both sides, so no instance
    /// starts with a side left at the raw field defaults.
    /// </summary>
    private string destinationColumnName;
    private int destinationColumnOrdinal;
    private string sourceColumnName;
    #endregion

    #region Constructors (5)

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyColumnMapping"/>.
    /// </summary>
    public DalBulkCopyColumnMapping() {
      // Going through the name setters makes both ordinals -1. Left at their field default of 0,
      // they would point at the first column. Both names still read back as empty strings.
      SourceColumn = null;
      DestinationColumn = null;
    }

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyColumnMapping"/>
    /// используя указанное имя столбца источника и назначения.
    /// </summary>
    /// <param name="sourceColumn">Имя исходного столбца.</param>
    /// <param name="destinationColumn">Имя выходного столбца.</param>
    public DalBulkCopyColumnMapping(string sourceColumn, string destinationColumn) {
      SourceColumn = sourceColumn;
      DestinationColumn = destinationColumn;
    }

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyColumnMapping"/>
    /// используя указанный ранее порядковый номер и имя столбца назначения.
    /// </summary>
    /// <param name="sourceColumnOrdinal">Порядковый номер столбца источника.</param>
    /// <param name="destinationColumn">Имя выходного столбца.</param>
    public DalBulkCopyColumnMapping(int sourceColumnOrdinal, string destinationColumn) {
      SourceOrdinal = sourceColumnOrdinal;
      DestinationColumn = destinationColumn;
    }

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyColumnMapping"/>
    /// используя указанные имя столбца источника и ранее изветсный порядковый номер столбца назначения.
    /// </summary>
    /// <param name="sourceColumn">Имя исходного столбца.</param>
    /// <param name="destinationOrdinal">Порядковый номер столбца назначения.</param>
    public DalBulkCopyColumnMapping(string sourceColumn, int destinationOrdinal) {
      SourceColumn = sourceColumn;
      DestinationOrdinal = destinationOrdinal;
    }

    /// <summary>
    /// Создает и инициализирует пользовательский объект класса <see cref="DalBulkCopyColumnMapping"/>
    /// используя указанные ранее порядковые номера столбцов источника и назначения.
    /// </summary>
    /// <param name="sourceColumnOrdinal">Порядковый номер столбца источника.</param>
    /// <param name="destinationOrdinal">Порядковый номер столбца назначения.</param>
    public DalBulkCopyColumnMapping(int sourceColumnOrdinal, int destinationOrdinal) {
      SourceOrdinal = sourceColumnOrdinal;
      DestinationOrdinal = destinationOrdinal;
    }
    #endregion

    #region Properties (4)

    /// <summary>
    /// Возвращает или задает наименование столбца назначения в экземпляре таблицы базы данных.
    /// </summary>
    /// <value>
    /// Имя столбца назначения в экземпляре таблицы базы данных.
    /// </value>
    public string DestinationColumn {
      // A null name reads back as an empty string, so null and "" cannot be told apart here. Check
      // the ordinal for -1 to learn which mode a side is in.
      get {
        // если заннное имя столбца назначения указано, тогда...
        if (this.destinationColumnName != null)
          // .. вернуть его явным образом
          return this.destinationColumnName;
        // .. в ином случае - вернуть пустую строку
        return string.Empty;
      }
      // The last setter called wins: assigning a name after an ordinal discards the ordinal, and
      // the reverse.
      set {
        // явным образом сбросить порядковый номер столбца назначения...
        this.destinationColumnOrdinal = -1;
        // .. и задать имя столбца назначения
        this.destinationColumnName = value;
      }
    }

    /// <summary>
    /// Возвращает или задает порядковый номер столбца назначения на основе значения 0 в экземпляре таблицы базы данных.
    /// </summary>
    /// <value>
    /// Номер порядкового столбца назначения.
    /// </value>
    /// <exception cref="ArgumentOutOfRangeException">
    /// Номер порядкового столбца назначения меньше нуля.
    /// </exception>
    public int DestinationOrdinal {
      get {
        return this.destinationColumnOrdinal;
      }
      set {
        // Zero is accepted because ordinals are zero-based. -1 marks a side mapped by name and can
        // only arrive through the name setter.
        if (value >= 0) {
          // явным образом сбросить наименование столбца назначения...
          this.destinationColumnName = null;
          // .. и задать его порядковый номер
          this.destinationColumnOrdinal = value;
          return;
        }

        // The check runs before any field changes, so a rejected value leaves the previous mapping
        // in place.
        throw new ArgumentOutOfRangeException("DestinationOrdinal");
      }
    }

    /// <summary>
    /// Возвращает или задает имя столбца источника в экземпляре класса <see cref="SqlBulkCopy"/>.
    /// </summary>
    /// <value>
    /// Имя столбца источника в экземпляре класса <see cref="SqlBulkCopy"/>.
    /// </value>
    public string SourceColumn {
      get {
        // если заннное имя столбца источника указано, тогда...
        if (this.sourceColumnName != null)
          // .. вернуть его явным образом
          return this.sourceColumnName;
        // .. в ином случае - вернуть пустую строку
        return string.Empty;
      }
      // Even a null name resets the ordinal, leaving this side with neither a name nor an ordinal.
      set {
        // явным образом сбросить порядковый номер столбца источника...
        this.sourceColumnOrdinal = -1;
        // .. задать имя столбца источника
        this.sourceColumnName = value;
      }
    }

    /// <summary>
    /// Declared here rather than with the other fields. Its default of 0 is a valid ordinal, which
    /// is why the constructors always assign this side.
    /// </summary>
    int sourceColumnOrdinal;
    /// <summary>
    /// Возвращает или задает порядковый номер столбца источника на основе значения 0 в экземпляре класса <see cref="SqlBulkCopy"/>.
    /// </summary>
    /// <value>
    /// Порядковый номер столбца источника в экземпляре класса <see cref="SqlBulkCopy"/>.
    /// </value>
    /// <exception cref="ArgumentOutOfRangeException">
    /// Порядковый номер столбца источника меньше 0.
    /// </exception>
    public int SourceOrdinal {
      get {
        return this.sourceColumnOrdinal;
      }
      set {
        if (value >= 0) {
          // явным образом сбросить имя столбца источника...
          this.sourceColumnName = null;
          // .. и задать его порядковый номер
          this.sourceColumnOrdinal = value;
          return;
        }

        throw new ArgumentOutOfRangeException("SourceOrdinal");
      }
    }
    #endregion
  }
}
