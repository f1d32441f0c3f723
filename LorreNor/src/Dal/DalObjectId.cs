using System;
using System.Diagnostics;

namespace LorreNor.Dal
{
    /// <summary>
    /// Represents a full identifier of a database object.
    /// </summary>

    [DebuggerDisplay("[{ModuleName}].[{SchemaName}].[{ObjectName}]")]
    sealed class DalObjectId
    {
        private const string UnknownObjectName = "UNKNOWN";
        private readonly bool isUnknown;
        private readonly string fullObjectName;
        private readonly ReadOnlyDalObjectName readOnlyInstance;
        public static readonly DalObjectId UnknownDalObjectId = new DalObjectId();

        /// <summary>
        /// Initializes a new instance of the <see cref="DalObjectId"/> class.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="schemaName">Name of the schema.</param>
        /// <param name="objectName">Name of the object.</param>

        public DalObjectId(string moduleName, string schemaName, string objectName)
          : this(moduleName, schemaName, objectName, false)
        {
        }

        /// <summary>
		/// Prevents a default instance of the <see cref="DalObjectId"/> class from being created.
		/// </summary>

		DalObjectId()
			: this("DEFAULT", String.Empty, "UNKNOWN", true)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DalObjectId"/> class.
		/// </summary>
		/// <param name="moduleName">Name of the module.</param>
		/// <param name="schemaName">Name of the schema.</param>
		/// <param name="objectName">Name of the object.</param>
		/// <param name="isUnknown">if set to <c>true</c> the identifier is unknown.</param>

		DalObjectId(string moduleName, string schemaName, string objectName, bool isUnknown)
        {
            // Whitespace-only names also raise ArgumentNullException.
            if (String.IsNullOrWhiteSpace(objectName))
                throw new ArgumentNullException("objectName");

            this.ModuleName = moduleName;
            this.SchemaName = schemaName;
            this.ObjectName = objectName;
            this.isUnknown = isUnknown;

            // The full name is built once. This holds because the names are only set here. An
            // unknown id formats as "UNKNOWN" whatever its parts.
            this.fullObjectName = this.isUnknown
              ? UnknownObjectName
              : '[' + this.ModuleName + "].[" + this.SchemaName + "].[" + this.ObjectName + ']';

            // Every call to GetReadOnlyDalObjectId returns this same wrapper. It is created after
            // all fields are assigned.
            this.readOnlyInstance = new ReadOnlyDalObjectName(this);
        }

        /// <summary>
		/// Gets the name of the module.
		/// </summary>
		/// <value>The name of the module.</value>

		public string ModuleName { get; private set; }

        /// <summary>
        /// Gets the name of the schema.
        /// </summary>
        /// <value>The name of the schema.</value>

        public string SchemaName { get; private set; }

        /// <summary>
        /// Gets the name of the object.
        /// </summary>
        /// <value>The name of the object.</value>

        public string ObjectName { get; private set; }

        /// <summary>
        /// Parses the specified object full name.
        /// </summary>
        /// <param name="fullName">The object full name.</param>

        public static DalObjectId Parse(string fullName)
        {
            return DalObjectId.Parse(fullName, false);
        }

        /// <summary>
        /// Parses the specified object full name.
        /// </summary>
        /// <param name="fullName">The object full name.</param>
        /// <param name="modulPrimary">if set to <c>true</c> [modul primary].</param>

        public static DalObjectId Parse(string fullName, bool modulPrimary)
        {
            // The shared unknown instance formats as "UNKNOWN", and parsing that text returns the
            // same instance, so unknown ids round-trip through text.
            if (fullName == UnknownObjectName)
                return DalObjectId.UnknownDalObjectId;

            var namesParts = fullName.Split('.');

            string objectName = null, schemaName = null, moduleName = null;

            int c = namesParts.Length;

            // Module-first order reads each part by its position from the left. "A.B" gives module
            // A, schema B and no object, so the constructor throws.
            if (modulPrimary)
            {
                if (c > 2)
                    objectName = namesParts[2];
                
                    if (c > 1)
                        schemaName = namesParts[1];

                    if (c > 0)
                        moduleName = namesParts[0];

            }
            else
            {
                // Default order reads from the right. "[dbo].[Orders]" gives object "Orders",
                // schema "dbo" and a null module. Any parts left of the third from the end are
                // ignored.
                if (c > 0)
                    objectName = namesParts[--c];

                if (c > 0)
                    schemaName = namesParts[--c];

                if (c > 0)
                    moduleName = namesParts[--c];
            }

            // Brackets are removed anywhere in a part, not only at its ends. Null, empty or
            // whitespace parts are left unchanged.
            if (String.IsNullOrWhiteSpace(objectName) == false)
                objectName = objectName.Replace("[", "").Replace("]", "");

            if (String.IsNullOrWhiteSpace(schemaName) == false)
                schemaName = schemaName.Replace("[", "").Replace("]", "");

            if (String.IsNullOrWhiteSpace(moduleName) == false)
                moduleName = moduleName.Replace("[", "").Replace("]", "");

            // Only the object name is checked. A null module or schema formats as empty brackets,
            // e.g. "[].[dbo].[Orders]".
            return new DalObjectId(
                moduleName,
                schemaName,
                objectName);
        }

        /// <summary>
        /// Returns string in format "[module].[schema].[object name]"
        /// </summary>

        public string GetFullObjectName()
        {
            return this.fullObjectName;
        }

        /// <summary>
        /// Gets the read only DAL object id.
        /// </summary>
        public ReadOnlyDalObjectName GetReadOnlyDalObjectId()
        {
            return this.readOnlyInstance;
        }

        /// <summary>
        /// Returns string in format "[module].[schema].[object name]"
        /// </summary>

        public override string ToString()
        {
            return this.fullObjectName;
        }
    }
}
