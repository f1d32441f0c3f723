/*
 * Reports a failure to create a host engine and keeps the host's name, type name and the assembly
 * of that type alongside the usual exception data. The four-argument constructor builds the
 * message from a resource format and copies the three strings into fields, which the read-only
 * properties return. GetObjectData writes those fields under fixed keys, and the protected
 * serialization constructor reads them back under the same keys, so a round trip through a
 * serialization formatter restores them.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace LorreNor.GenericHost
{
    [Serializable]
    public class CreateHostEngineFaultException : Exception
    {
        #region Constructors

        /// <summary>
        /// CreateMessage runs before the base constructor because its result is the base message
        /// argument. innerException is passed on as well, so it also becomes InnerException.
        /// </summary>
        public CreateHostEngineFaultException(String hostName, String hostType, String hostTypeAssembly, Exception innerException)
            : base(CreateMessage(hostName, hostType, hostTypeAssembly, innerException), innerException)
        {
            hostName_ = hostName;
            hostType_ = hostType;
            hostTypeAssembly_ = hostTypeAssembly;
        }

        /// <summary>
        /// With only a message, HostName, HostType and HostTypeAssembly stay null. The same holds
        /// for the message-and-inner-exception overload below.
        /// </summary>
        public CreateHostEngineFaultException(String message) : base(message) { }
        public CreateHostEngineFaultException(String message, Exception innerException) : base(message, innerException) { }

        #endregion

        #region Public Properties

        public String HostName
        {
            get
            {
                return hostName_;
            }
        }

        public String HostType
        {
            get
            {
                return hostType_;
            }
        }

        public String HostTypeAssembly
        {
            get
            {
                return hostTypeAssembly_;
            }
        }

        #endregion


        /// <summary>
        /// Counterpart of GetObjectData. The key strings here must stay identical to the ones
        /// written there, or GetString will not find the values.
        /// </summary>
        protected CreateHostEngineFaultException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            hostName_ = info.GetString("hostName");
            hostType_ = info.GetString("hostType");
            hostTypeAssembly_ = info.GetString("hostTypeAssembly");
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

            // The base call stores the message, inner exception and other standard data first. The
            // three host values follow under their own keys, because SerializationInfo rejects a
            // name that was already added.
            base.GetObjectData(info, context);

            info.AddValue("hostName", this.hostName_, typeof(String));
            info.AddValue("hostType", this.hostType_, typeof(String));
            info.AddValue("hostTypeAssembly", this.hostTypeAssembly_, typeof(String));
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Formats the resource string with the current culture, passing name, type, assembly and
        /// the inner exception's message as arguments 0 to 3. A null innerException gives a null
        /// fourth argument, which String.Format renders as empty text.
        /// </summary>
        private static String CreateMessage(String hostName, String hostType, String hostTypeAssembly, Exception innerException)
        {
            return String.Format(System.Globalization.CultureInfo.CurrentCulture,
                Properties.Resources.Message_HostEngineServiceCreateFailedException,
                hostName,
                hostType,
                hostTypeAssembly,
                innerException == null ? null : innerException.Message);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Assigned only by constructors. They are null when an instance was built from a message
        /// alone.
        /// </summary>
        private String hostName_;
        private String hostType_;
        private String hostTypeAssembly_;

        #endregion
    }
}
