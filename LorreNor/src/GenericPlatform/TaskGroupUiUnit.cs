using System;
using System.Collections.Concurrent;
using Zenmeza.Diagnostics;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    ///     Represents a named group of tasks
    /// </summary>
    [Serializable]
    public abstract class TaskGroupUiUnit : ITaskUiUnit
    {
    }
}
