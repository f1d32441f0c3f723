/*
 * Serializes one content object. A fresh context per call restarts ids at 0, the content supplies
 * its root info from that context, and the root walks its children from there.
 */
namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>
    /// Сериализатор содержимого.
    /// </summary>
    internal class ContentSerializer
    {
        /// <summary>
        /// Сериализует содержимое.
        /// </summary>
        /// <param name="content">Содержимое.</param>
        internal void Serialize(IContentSerializable content)
        {
            ContentSerializationContext serializationContext = new ContentSerializationContext();
            ContentSerializationInfo serializationInfo = content.GetSerializationInfo(serializationContext);
            IContetSerializationWriter writer = null;
            serializationInfo.Serialize(serializationContext, writer);
        }
    }
}
