using System;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    /// <summary>
    /// Флаги объекта хранения.
    /// </summary>
    [Flags]
    public enum StoredEntryFlags
    {
        /// <summary>
        /// Флаги не определены.
        /// </summary>
        Undefined = 0
    }
}
