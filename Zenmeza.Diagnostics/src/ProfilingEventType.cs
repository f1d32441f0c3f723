using System;

namespace Zenmeza.Diagnostics {
  /// <summary>
  /// Определяет тип профилировочного события, собираемого сборщиком событий. Значения перечисления
  /// могут быть сложены.
  /// </summary>
  [Flags]
  public enum ProfilingEventType : byte {
    /// <summary>
    /// Собираются события типа "неклассифицированное".
    /// </summary>
    Unclassified = 0,
    /// <summary>
    /// Собираются события типа "ошибка".
    /// </summary>
    Error = 1,
    /// <summary>
    /// Собираются события типа "предупреждение".
    /// </summary>
    Warning = 2,
    /// <summary>
    /// Собираются события типа "информационное".
    /// </summary>
    Information = 4,
  }
}
