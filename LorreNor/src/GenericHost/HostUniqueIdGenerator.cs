using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace LorreNor.GenericHost
{
  /// <summary>
  /// Claims the first free named slot prefix-1, prefix-2, and so on by creating a semaphore. The
  /// slot stays claimed for as long as this object keeps the semaphore open.
  /// </summary>
  class HostUniqueIdGenerator : IDisposable
  {
    // префикс имени семафора
    private readonly string prefix;
    // семафор, используемый для определения занятого экземпляра
    private Semaphore instanceSemaphore;

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="prefix"></param>
    public HostUniqueIdGenerator(string prefix)
    {
      this.prefix = prefix;
    }

    /// <summary>
    /// Подготавливает права доступа к семафору
    /// </summary>
    /// <returns></returns>
    internal static SemaphoreSecurity PrepareSecurity()
    {
      // для всех пользователей
      var everyoneSId = new SecurityIdentifier("S-1-1-0");
      var semaphoreSecurity = new SemaphoreSecurity();
      var rule = new SemaphoreAccessRule(everyoneSId, SemaphoreRights.FullControl, AccessControlType.Allow);
      semaphoreSecurity.AddAccessRule(rule);
      return semaphoreSecurity;
    }

    /// <summary>
    /// Пытается определить свободный слот
    /// </summary>
    /// <param name="interprocessKey"></param>
    /// <param name="interprocessId"></param>
    /// <returns></returns>
    public bool TryLookUpFreeInstanceSlot(out string interprocessKey, out int interprocessId)
    {
      // ключ слота
      interprocessKey = null;
      //Идентификатор заблокированного слота
      interprocessId = -1;
      // A slot is claimed only once per instance. Calling this again while one is held returns
      // false and leaves the outputs at null and -1.
      if (instanceSemaphore != null) return false;
      var currentInstance = 1;
      while (currentInstance < LogicalHostGlobalLocator.MaxHostCount)
      {
        // With the prefix "App" and instance 3, the key is "App-3".
        interprocessKey = prefix + "-" + currentInstance;
        interprocessId = currentInstance;
        bool createdNew;
        // пытается создать семафора
        instanceSemaphore = new Semaphore(0, 1, interprocessKey, out createdNew, PrepareSecurity());
        // Creating the name means no other process holds this slot, so the handle is kept and the
        // slot stays claimed.
        if (createdNew) return true;
        // The name already exists, so this handle is dropped and the next number is tried.
        instanceSemaphore.Close();
        instanceSemaphore = null;
        currentInstance++;
      }
      // The loop stops when currentInstance equals MaxHostCount, so this check can never be true.
      // When every slot is taken, the method returns false with the last key and id it tried.
      if (currentInstance > LogicalHostGlobalLocator.MaxHostCount) throw new InvalidOperationException("Запущено слишком много копий данного приложения.");
      return false;
    }

    // метод, освобождающий семафор
    private void Release()
    {
      instanceSemaphore.Release();
    }

    /// <summary>
    /// Метод, позволяющий освободить семафор
    /// </summary>
    public void Dispose()
    {
      // Does nothing if no slot was claimed or if Dispose already ran.
      if (instanceSemaphore == null) return;
      try
      {
        // Release can throw, for example because the semaphore was created with a count of 0 and a
        // maximum of 1. The error is swallowed so that Dispose itself does not throw.
        Release();
      }
      catch
      {
      }
      instanceSemaphore.Close();
      instanceSemaphore = null;
    }
  }
}
