namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Движок единиц данных.
    /// </summary>
    internal interface IDataUnitsEngine
    {
        /// <summary>Ключ движка.</summary>
        string Key { get; }
    }
}
