using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Обобщённая информация о лекаре.
	/// </summary>
	public sealed class HealerInfo
	{
		/// <summary>
		/// Identifiers of healer requests carry this type id; both HealerId setters check it, and
		/// HealerEnqueueDescription keeps its own copy, so the two constants must stay equal.
		/// </summary>
		private const byte HealerRequestTypeId = 8;

		private Guid healerId;
		private Uri healerAddress;
		private PfServicedUnitType patientType;
		private Guid patientId;
		private string patientAddress;
		/// <summary>
		/// Named as a percentage, but the setter accepts any int and does not clamp it to 0..100.
		/// </summary>
		private int progress;
		private HealerResult result;

		/// <summary>
		/// Получает идентификатор запроса на лекаря.
		/// </summary>
		/// <value>
		/// Уникальный идентификатор запроса на лекаря.
		/// </value>
		public Guid HealerId
		{
			get { return this.healerId; }
			internal set
			{
				// Guid.Empty passes unchecked, so a cleared or not yet assigned id is allowed; any
				// other value must convert to a Puid whose TypeId is 8, or the setter throws
				// before the field changes.
				if ((value != Guid.Empty) && (((Puid)value).TypeId != HealerRequestTypeId))
					throw new InvalidIdentifierTypeException("Идентификатор не является идентификатором запроса на лекаря", value, HealerRequestTypeId);
				this.healerId = value;
			}
		}

		/// <summary>
		/// Получает адрес лекаря.
		/// </summary>
		/// <value>
		/// Uri с адресом лекаря.
		/// </value>
		public Uri HealerAddress
		{
			get { return this.healerAddress; }
			// All setters are internal, so outside the assembly this class is a read-only snapshot
			// filled by the engine.
			internal set { this.healerAddress = value; }
		}

		/// <summary>
		/// Получает тип сервиса-пациента, для лечения которого был запрошен лекарь.
		/// </summary>
		/// <value>
		/// Тип сервиса-пациента.
		/// </value>
		public PfServicedUnitType PatientType
		{
			get { return this.patientType; }
			internal set { this.patientType = value; }
		}

		/// <summary>
		/// Получает идентификатор сервиса-пациента, для лечения которого был запрошен лекарь.
		/// </summary>
		/// <value>
		/// Идентификатор сервиса-пациента.
		/// </value>
		public Guid PatientId
		{
			get { return this.patientId; }
			internal set { this.patientId = value; }
		}

		/// <summary>
		/// Получает адрес сервиса-пациента, для лечения которого был запрошен лекарь.
		/// </summary>
		/// <value>
		/// Строка с адресом сервиса-пациента.
		/// </value>
		public string PatientAddress
		{
			get { return this.patientAddress; }
			internal set { this.patientAddress = value; }
		}

		/// <summary>
		/// Получает процент завершения работы лекаря.
		/// </summary>
		/// <value>
		/// Процент завершения работы лекаря.
		/// </value>
		public int Progress
		{
			get { return this.progress; }
			internal set { this.progress = value; }
		}

		/// <summary>
		/// Получает результат выполнения лекаря.
		/// </summary>
		/// <value>
		/// Результат выполнения.
		/// </value>
		public HealerResult Result
		{
			get { return this.result; }
			internal set { this.result = value; }
		}
	}
}
