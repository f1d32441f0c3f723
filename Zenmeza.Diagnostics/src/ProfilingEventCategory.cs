using System;

namespace Zenmeza.Diagnostics {
  /// <summary>
  /// Определяет категорию событий, собираемую сборщиком событий. Значения перечисления могут быть
  /// сложены.
  /// </summary>
  [Flags]
  public enum ProfilingEventCategory : byte {
    /// <summary>
    /// Собираются события, предназначенные для отладки.
    /// </summary>
    Debug = 0,
    /// <summary>
    /// Собираются события, относящиеся к отслеживанию пути выполнения.
    /// </summary>
    Trace = 1,
    /// <summary>
    /// Собираются события, относящиеся к работе системы в целом, для мониторинга процессов.
    /// </summary>
    Monitoring = 2,
  }
}
