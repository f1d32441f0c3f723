using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Команда для выполнения на удаленной стороне.
    /// </summary>
    [Serializable]
    internal class GenericPlatformPerformCommand
    {
    }
}
