namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Short field names of audit records; changing one breaks reading of stored records.
	/// </summary>
	static class AuditFormat
	{
		#region Constants

		/// <summary>
		/// IID
		/// </summary>
		public const string ID = "id";
		/// <summary>
		/// EventTime
		/// </summary>
		public const string EVENT_TIME = "et";
		/// <summary>
		/// EventName
		/// </summary>
		public const string EVENT_NAME = "en";
		/// <summary>
		/// EventType
		/// </summary>
		public const string EVENT_TYPE = "ot";

		/// <summary>
		/// CorrelationId
		/// </summary>
		public const string CORRELATION_ID = "c.id";

		/// <summary>
		/// SessionId
		/// </summary>
		public const string SESSION_ID = "s.id";

		/// <summary>
		/// SID
		/// </summary>
		public const string SID = "sid";
		/// <summary>
		/// UserName
		/// </summary>
		public const string USER_NAME = "un";
		/// <summary>
		/// DomainName
		/// </summary>
		public const string DOMAIN_NAME = "dn";
		/// <summary>
		/// DomainDescription
		/// </summary>
		public const string DOMAIN_DESCRIPTION = "dd";

		/// <summary>
		/// Relations
		/// </summary>
		public const string RELATIONS = "re";
		/// <summary>
		/// RelationsUser
		/// </summary>
		public const string RELATIONS_USER = "ru";
		/// <summary>
		/// Requisites
		/// </summary>
		public const string REQUISITES = "rs";
		/// <summary>
		/// SourceType
		/// </summary>
		public const string SOURCE_TYPE = "kind";

		/// <summary>
		/// Track Id
		/// </summary>
		public const string TRACK_ID = "t.id";
		#endregion
	}
}
