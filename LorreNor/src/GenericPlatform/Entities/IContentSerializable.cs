namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Сериализуемое содержимое.
    /// </summary>
    internal interface IContentSerializable
    {
        /// <summary>
        /// Получить информацию для сериализации.
        /// </summary>
        /// <param name="context">Контекст сериализации.</param>
        /// <returns>Информация для сериализации.</returns>
        ContentSerializationInfo GetSerializationInfo(ContentSerializationContext context);
    }
}
