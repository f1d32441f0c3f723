using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Представляет информацию об опубликованном вебсервисе
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{ServiceName}/{ServiceAddressPart} ({Version})")]
    internal class GenericPublishedWebServiceInfo : ISerializable
    {
        /// <summary>
        /// The fields are readonly and set only by the two constructors, so a deserialized instance
        /// cannot be changed afterwards.
        /// </summary>
        readonly string serviceName;
        readonly string version;
        readonly string serviceAddressPart;
        readonly string callMethods;
        
        public GenericPublishedWebServiceInfo(string serviceName, string version, string serviceAddressPart, string callMethods)
        {
            this.serviceName = serviceName;
            this.version = version;
            this.serviceAddressPart = serviceAddressPart;
            this.callMethods = callMethods;
        }

        /// <summary>
        /// The keys must match GetObjectData exactly; the address part is stored under
        /// "addressPart", not "serviceAddressPart", and renaming either side breaks reading data
        /// serialized earlier.
        /// </summary>
        protected GenericPublishedWebServiceInfo(SerializationInfo info, StreamingContext context)
        {
            serviceName = info.GetString("serviceName");
			callMethods = info.GetString("callMethods");
			version = info.GetString("version");
            serviceAddressPart = info.GetString("addressPart");
        }

        /// <summary>
        /// Возвращает уникальное конкретное имя сервиса, работа с которым осуществляется. Как правило это имя включает в себя внутреннюю версию сервиса (например: GCMI2.0, UniServer5, UniServer6, etc).
        /// </summary>
        public string ServiceName => serviceName;

		/// <summary>
		/// Stored and serialized as one unparsed string.
		/// </summary>
		public string CallMethods => callMethods;

        /// <summary>
        /// Возвращает версию сервиса рекомендуемую к использованию
        /// </summary>
        public string Version => version;

        /// <summary>
        /// Возвращает синтагму пути относительной строки запроса к сервису
        /// </summary>
        public string ServiceAddressPart => serviceAddressPart;

        /// <summary>
        /// Virtual so that derived types can add their own values; an override should still call
        /// this so the four base keys are written.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("serviceName", serviceName);
			info.AddValue("callMethods", callMethods);
			info.AddValue("version", version);
            info.AddValue("addressPart", serviceAddressPart);
		}
    }
}
