/*
 * Three serializable shapes for notices. NoticeStatus is a status result with optional object,
 * error and notice details. NoticeItem pairs a notice id and status with the full Notice.
 * NoticeFilterObject lists optional query criteria.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
	/// <summary>
	/// Информация для вызова записи статуса уведомлений об адресах
	/// </summary>
	[Serializable]
	public class NoticeStatus
	{
		/// <summary>
		/// Every field in NoticeStatus is nullable, so any of them may be absent. This includes the
		/// numeric EXPIRED.
		/// </summary>
		public long? status { get; set; }
		public string statusTxt { get; set; }
		public DateTime? status_date { get; set; }

		public long? object_id { get; set; }
		public Guid? object_guid  { get; set; }
		public long? error_code { get; set; }
		public string error_message { get; set; }
		public string request_id { get; set; }
		public string full_name_new { get; set; }
		public long? NOTICE_ID { get; set; }
		public DateTime? NOTICE_DATE { get; set; }
		public long? EXPIRED { get; set; }
		public string ORGANIZATION_NAME { get; set; }
	}

	[Serializable]
	public class NoticeItem
	{
		/// <summary>
		/// Unlike NoticeStatus, the id, status and date here are non-nullable, so unset values read
		/// as 0 and DateTime.MinValue.
		/// </summary>
		public long notice_id { get; set; }
		public int status { get; set; }
		public DateTime status_date { get; set; }

		/// <summary>
		/// No initializer, so the nested Notice is null until assigned.
		/// </summary>
		public Notice notice { get; set; }
	}

	[Serializable]
	public class NoticeFilterObject
	{
		public string sender_code { get; set; }
		public string request_id { get; set; }
		/// <summary>
		/// Each criterion is nullable or a string and stays null unless set.
		/// </summary>
		public DateTime? start_date { get; set; }
		public DateTime? end_date { get; set; }
		public int? status { get; set; }
		public Guid? parent_object_guid { get; set; }
	}
}
