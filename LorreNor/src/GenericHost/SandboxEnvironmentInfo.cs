/*
 * SandboxCallStackItem records a caller's catalog address and collects disposables to be released
 * later, newest first. SandboxEnvironmentInfo pairs a sandbox domain config with a service
 * collection; its temporary-environment subclass adds the environment and two flags, IsPublic and
 * IsPrivate, stored as given.
 */
using System;
using LorreNor.Shared;
using UniversalPlatform.LogFormatter;

namespace LorreNor.GenericHost
{
  [Serializable]
  internal class SandboxCallStackItem
  {
    /// <summary>
    /// A concurrent stack, so items can be pushed from several threads; popping gives last-in,
    /// first-out disposal order.
    /// </summary>
    private readonly System.Collections.Concurrent.ConcurrentStack<IDisposable> disposables;

    public SandboxCallStackItem(string callerAddress)
    {
      CallerAddress = callerAddress;
      disposables = new System.Collections.Concurrent.ConcurrentStack<IDisposable>();
    }

    /// <summary>
    /// Возвращает адрес ячейки каталога, фабрику которого вернул вызывающий код.
    /// Если ниоткуда вызыван не был, то возвращает <see langword="null"/>.
    /// </summary>
    public string CallerAddress { get; }

    public void AddToDispose(IDisposable item)
    {
      // Null items are ignored, so DisposeItems never pops a null.
      if (item != null)
        disposables.Push(item);
    }

    public void DisposeItems()
    {
      // Loops on TryPop until the stack is empty, so items pushed while disposal runs may also be
      // popped; for example pushing A then B disposes B before A.
      while (true)
      {
        IDisposable item;
        if (disposables.TryPop(out item) == false)
          break;

        item.SafeDispose();
      }
    }
  }

  internal abstract class SandboxEnvironmentInfo
  {
    protected SandboxEnvironmentInfo(SandboxDomainConfig sandboxDomainConfig, IServiceCollection serviceCollection)
    {
      SandboxDomainConfig = sandboxDomainConfig;
      ServiceCollection = serviceCollection;
    }

    public SandboxDomainConfig SandboxDomainConfig { get; }
    public IServiceCollection ServiceCollection { get; }
  }

  [System.Diagnostics.DebuggerDisplay("SandboxTemporaryEnvironmentInfo(Domain={TemporaryEnvironment.DomainName}, IsPublic={IsPublic}, IsPrivate={IsPrivate})")]
  internal class SandboxTemporaryEnvironmentInfo : SandboxEnvironmentInfo
  {
    public SandboxTemporaryEnvironmentInfo(SandboxDomainConfig sandboxDomainConfig, SandboxTemporaryEnvironment temporaryEnvironment,
      IServiceCollection serviceCollection, bool isPublic, bool isPrivate) : base(sandboxDomainConfig, serviceCollection)
    {
      TemporaryEnvironment = temporaryEnvironment;
      IsPublic = isPublic;
      IsPrivate = isPrivate;
    }

    public bool IsPublic { get; }

    public bool IsPrivate { get; }

    public SandboxTemporaryEnvironment TemporaryEnvironment { get; }
  }
}
