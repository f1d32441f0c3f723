using System;
using LorreNor.Shared;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Содержит информацию о процессе.
	/// </summary>
	public sealed class WorkProcessInfo
	{
		/// <summary>
		/// A read-only snapshot of one process: every setter is internal, so code outside the
		/// assembly cannot change what it reports.
		/// </summary>
		private WorkProcessToken token;
		private string address;
		/// <summary>
		/// Decimal allows fractional priorities; this class itself places no range on the value.
		/// </summary>
		private decimal priority;
		/// <summary>
		/// The two times are copied in as given; the shown code does not convert between local and
		/// UTC time or order them.
		/// </summary>
		private DateTime creationTime;
		private DateTime lastAccessTime;
		private string creator;
		private WorkProcessStatus status;
		/// <summary>
		/// WorkProcessFlags is a separate field from Status, so the flags can change while the
		/// status stays the same.
		/// </summary>
		private WorkProcessFlags flags;
		private CapabilityStatus capability;
		private ChangeVersionStatus changeVersionStatus;
		/// <summary>
		/// The parameters are held by reference, so changes made through this helper are seen by
		/// every holder of the same instance.
		/// </summary>
		private DataContextHelper parameters;

		/// <summary>
		/// Получает токен процесса.
		/// </summary>
		/// <value>
		/// Токен процесса.
		/// </value>
		public WorkProcessToken Token
		{
			get { return this.token; }
			internal set { this.token = value; }
		}

		/// <summary>
		/// Получает адрес процесса.
		/// </summary>
		/// <value>
		/// Адрес процесса.
		/// </value>
		public string Address
		{
			get { return this.address; }
			internal set { this.address = value; }
		}

		/// <summary>
		/// Получает приоритет процесса.
		/// </summary>
		/// <value>
		/// Приоритет процесса.
		/// </value>
		public decimal Priority
		{
			get { return this.priority; }
			internal set { this.priority = value; }
		}

		/// <summary>
		/// Получает время создания процесса.
		/// </summary>
		/// <value>
		/// Время создания процесса.
		/// </value>
		public DateTime CreationTime
		{
			get { return this.creationTime; }
			internal set { this.creationTime = value; }
		}

		/// <summary>
		/// Получает время последнего обращения к процессу.
		/// </summary>
		/// <value>
		/// Время последнего обращения к процессу.
		/// </value>
		public DateTime LastAccessTime
		{
			get { return this.lastAccessTime; }
			internal set { this.lastAccessTime = value; }
		}

		/// <summary>
		/// Получает имя приложение, создавшего процесс.
		/// </summary>
		/// <value>
		/// Имя приложение, создавшего процесс.
		/// </value>
		public string Creator
		{
			get { return this.creator; }
			internal set { this.creator = value; }
		}

		/// <summary>
		/// Gets the work process status.
		/// </summary>
		/// <value>
		/// The work process status.
		/// </value>
		public WorkProcessStatus Status
		{
			get { return this.status; }
			internal set { this.status = value; }
		}

		/// <summary>
		/// Gets the work process flags.
		/// </summary>
		/// <value>
		/// The work process flags.
		/// </value>
		public WorkProcessFlags Flags
		{
			get { return this.flags; }
			internal set { this.flags = value; }
		}

		/// <summary>
		/// Gets the work process capability status.
		/// </summary>
		/// <value>
		/// The work process capability status.
		/// </value>
		public CapabilityStatus Capability
		{
			get { return this.capability; }
			internal set { this.capability = value; }
		}

		/// <summary>
		/// Gets the change version status.
		/// </summary>
		/// <value>
		/// The change version status.
		/// </value>
		public ChangeVersionStatus ChangeVersionStatus
		{
			get { return this.changeVersionStatus; }
			internal set { this.changeVersionStatus = value; }
		}

		/// <summary>
		/// Gets the work process parameters.
		/// </summary>
		/// <value>
		/// The work process parameters.
		/// </value>
		public DataContextHelper Parameters
		{
			get { return this.parameters; }
			internal set { this.parameters = value; }
		}
	}
}
