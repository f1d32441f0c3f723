/*
 * Marks host loading as stopped by an error. Besides the fixed base message, it carries a separate
 * message meant for the user. Each constructor replaces a null user message with an empty string,
 * and GetObjectData stores it under the key that the serialization constructor reads back.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Этот эксепшен возникает продемонстрирования ошибки, которая не позволяет
    /// продолжить работы хоста.
    /// </summary>
    [Serializable]
    public class HostLoadingTerminatedException : HostBaseException
    {
        #region Constructors
        public HostLoadingTerminatedException()
        {
            UserFriendlyMessage = String.Empty;
        }

        public HostLoadingTerminatedException(String userFriendlyMessage, Exception innerException)
            : base("Загрузка хоста прервана", innerException)
        {
            // A null user message becomes empty text, so readers of UserFriendlyMessage need no
            // null check.
            UserFriendlyMessage = userFriendlyMessage ?? String.Empty;
        }

        public HostLoadingTerminatedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Reads the key written by GetObjectData. If the stored value is null, it becomes
            // empty text.
            UserFriendlyMessage = info.GetString("UserFriendlyMessage") ?? string.Empty;
        }

        public String UserFriendlyMessage { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Added after the base data under the same key the serialization constructor reads. A
            // null value would be stored as empty text.
            info.AddValue("UserFriendlyMessage", UserFriendlyMessage ?? string.Empty, typeof(String));
        }
        #endregion
    }
}
