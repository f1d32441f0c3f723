namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Внутреннее представление содержимого.
    /// </summary>
    internal interface IContentInternal
    {
        /// <summary>Свойства содержимого.</summary>
        ContentPropertyCollection Properties { get; }
    }
}
