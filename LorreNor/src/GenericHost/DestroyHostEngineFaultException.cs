/*
 * Reports a failure to destroy a host engine and carries the host's name, type name and type
 * assembly next to the standard exception data. The message comes from its own resource format
 * through CreateMessage. The readonly fields are set either by the four-argument constructor or by
 * the serialization constructor, which reads the keys that GetObjectData writes.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    [Serializable]
    public class DestroyHostEngineFaultException : Exception
    {
        #region Constructors

        /// <summary>
        /// The message is built from the three host strings and the inner exception's message
        /// before the base constructor stores it. The inner exception is kept as InnerException.
        /// </summary>
        public DestroyHostEngineFaultException(String hostName, String hostType, String hostTypeAssembly, Exception innerException)
            : base(CreateMessage(hostName, hostType, hostTypeAssembly, innerException), innerException)
        {
            this.hostName = hostName;
            this.hostType = hostType;
            this.hostTypeAssembly = hostTypeAssembly;
        }

        /// <summary>
        /// The message-only constructors leave the three host fields null, so the properties return
        /// null for such instances.
        /// </summary>
        public DestroyHostEngineFaultException(String message) : base(message) { }

        public DestroyHostEngineFaultException(String message, Exception innerException) : base(message, innerException) { }

        #endregion

        #region Public Properties

        public String HostName
        {
            get
            {
                return hostName;
            }
        }

        public String HostType
        {
            get
            {
                return hostType;
            }
        }

        public String HostTypeAssembly
        {
            get
            {
                return hostTypeAssembly;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// These fields are readonly, so once any constructor has run, the serialization one
        /// included, their values cannot change.
        /// </summary>
        private readonly String hostName;
        private readonly String hostType;
        private readonly String hostTypeAssembly;

        #endregion


        /// <summary>
        /// Restores the fields from the keys "hostName", "hostType" and "hostTypeAssembly". These
        /// must match the names used in GetObjectData.
        /// </summary>
        protected DestroyHostEngineFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            hostName = info.GetString("hostName");
            hostType = info.GetString("hostType");
            hostTypeAssembly = info.GetString("hostTypeAssembly");
        }

        #region ISerializable methods

        ///<summary>
        ///Sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        ///</summary>
        ///<exception cref="T:System.Security.Permissions.SecurityPermission">
        ///The <see cref="T:System.Security.Permissions.SecurityPermission"/> attribute to perform serialzation. Associated enumerations: <see cref="F:System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter"/>
        /// </exception>
        ///<param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        ///<param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new ArgumentNullException("info");

            // Base data is written first, and then the three strings are added. Each name may
            // appear only once in a SerializationInfo, so these keys must differ from the base
            // class's own.
            base.GetObjectData(info, context);

            info.AddValue("hostName", this.hostName, typeof(String));
            info.AddValue("hostType", this.hostType, typeof(String));
            info.AddValue("hostTypeAssembly", this.hostTypeAssembly, typeof(String));
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Passes name, type, assembly and the inner message, in that order, to the destroy-failure
        /// resource format under the current culture. A missing inner exception yields a null
        /// argument, which is formatted as empty text.
        /// </summary>
        private static String CreateMessage(String hostName, String hostType, String hostTypeAssembly, Exception innerException)
        {
            return String.Format(System.Globalization.CultureInfo.CurrentCulture,
                Properties.Resources.Message_HostEngineServiceDestroyFailedException,
                hostName,
                hostType,
                hostTypeAssembly,
                innerException == null ? null : innerException.Message);
        }

        #endregion
    }
}
