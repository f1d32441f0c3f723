using System;

namespace LorreNor.Caching.Providers.DefaultCaching
{
  /// <summary>
  /// Handle returned by no-op subscriptions; Dispose does nothing and may be called any number of
  /// times.
  /// </summary>
  internal sealed class DefaultDisposable : IDisposable
  {
    /// <summary>
    ///   Выполняет определяемые приложением задачи, связанные с удалением, высвобождением или сбросом неуправляемых ресурсов.
    /// </summary>
    public void Dispose()
    {
    }
  }
}
