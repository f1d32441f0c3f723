using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Содержит описание запроса на лекаря.
	/// </summary>
	public class HealerEnqueueDescription
	{
		/// <summary>
		/// Must match HealerInfo.HealerRequestTypeId, since both classes check the same kind of
		/// identifier.
		/// </summary>
		private const byte HealerRequestTypeId = 8;

		/// <summary>
		/// HealerId and ParentHealerId have internal setters because the engine assigns them;
		/// callers fill in only the public fields below.
		/// </summary>
		private Guid healerId;
		private Guid parentHealerId;
		private Uri healerAddress;
		private PfServicedUnitType patientType;
		private Guid patientId;
		private string description;
		private string progressDescription;
		private string patientAddress;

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
				if ((value != Guid.Empty) && (((Puid)value).TypeId != HealerRequestTypeId))
					throw new InvalidIdentifierTypeException("Идентификатор не является идентификатором запроса на лекаря", value, HealerRequestTypeId);
				this.healerId = value;
			}
		}

		/// <summary>
		/// Получает идентификатор родительского запроса на лекаря.
		/// </summary>
		/// <value>
		/// Уникальный идентификатор родительского запроса на лекаря.
		/// </value>
		public Guid ParentHealerId
		{
			get { return this.parentHealerId; }
			internal set
			{
				// The same check as HealerId: Guid.Empty means no parent request, and any other
				// value must be a Puid of type 8.
				if ((value != Guid.Empty) && (((Puid)value).TypeId != HealerRequestTypeId))
					throw new InvalidIdentifierTypeException("Идентификатор не является идентификатором запроса на лекаря", value, HealerRequestTypeId);
				this.parentHealerId = value;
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
			// Unlike HealerInfo, these setters are public, because the caller fills in this
			// description before the request is queued.
			set { this.healerAddress = value; }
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
			set { this.patientType = value; }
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
			set { this.patientId = value; }
		}

		/// <summary>
		/// Описание запроса на лекаря.
		/// </summary>
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Получает и иногда обновляет в зависимости от типа лекаря описание прогресса его выполнения.
		/// </summary>
		/// <value>
		/// Описание прогресса выполнения лекаря.
		/// </value>
		public string ProgressDescription
		{
			// Writable after creation, because some healer types update their progress text while
			// they run.
			get { return this.progressDescription; }
			set { this.progressDescription = value; }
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
			set { this.patientAddress = value; }
		}
	}
}
