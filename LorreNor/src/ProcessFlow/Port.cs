using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Порт, через который участвующий в графе базового описателя может обмениваться сообщениями с шагом внутри базового описателя.
	/// </summary>
	[Serializable]
	public abstract class Port : ModelElement
	{
		[NonSerialized]
		private Lazy<Property> messageTypeIdProperty;

		/// <summary>
		/// Направление порта.
		/// </summary>
		public abstract PortDirection Direction { get; }

		/// <summary>
		/// Возвращает тип метаэлемента.
		/// </summary>
		public override ElementType ElementType
		{
			get { return ElementType.Port; }
		}

		/// <summary>
		/// Идентификатор типа сообщения, циркулирующего через порт.
		/// </summary>
		internal Guid MessageTypeId
		{
			// Defaults to Guid.Empty, which Validate treats as "not set".
			get { return GetPropertyValue<Guid>(messageTypeIdProperty); }
			set { SetPropertyValue(messageTypeIdProperty,value); }
		}

		private IEnumerable<MessageType> MessageTypeEnumerator
		{
			get { return Parent.GetTypedChilds<MessageType>(ScanScope.InCurrent | ScanScope.InAscendant).Where(c => c.Id == MessageTypeId); }
		}

		/// <summary>
		/// Тип сообщения, циркулирующего через порт.
		/// </summary>
		public MessageType MessageType
		{
			// First throws InvalidOperationException when no message type in the searched scopes
			// has this id. Validate reports that case instead of throwing.
			get { return MessageTypeEnumerator.First(); }
		}

		/// <summary>
		/// Входящие и исходящие соединения порта.
		/// </summary>
		public IEnumerable<Connector> ConnectorList
		{
			// A connector belongs to this port if the port is at either end of it.
			get { return Parent.GetTypedChilds<Connector>(ScanScope.InCurrent | ScanScope.InParent | ScanScope.InChilds).Where(c => c.FromPort.Id == Id || c.ToPort.Id == Id); }
		}

		/// <summary>
		/// Связи порта с портами базового описателя.
		/// </summary>
		public IEnumerable<PortBinding> BindingList
		{
			get { return Parent.GetTypedChilds<PortBinding>(ScanScope.InCurrent | ScanScope.InParent | ScanScope.InChilds).Where(c => c.InteriorBorderPort.Id == Id || c.StepBorderPort.Id == Id); }
		}

		private Property MessageTypeIdFactory()
		{
			return PropertyFactory("MessageTypeId", Guid.Empty);
		}

		/// <summary>
		/// События генерирующие окончание инициализации составного объекта.
		/// </summary>
		protected override void UpdatePropertiesCacheOverride()
		{
			base.UpdatePropertiesCacheOverride();
			messageTypeIdProperty = new Lazy<Property>(MessageTypeIdFactory);
		}

		/// <summary>
		/// Проверяет объект и регистрирует ошибки в список ошибок проверки.
		/// </summary>
		/// <param name="exList">Список ошибок проверки.</param>
		protected override void Validate(List<MetadataValidationException> exList)
		{
			// Checks the message type only when an id has been set. The lookup error is reported
			// only for a non-empty id that matches no message type.
			BasePortValidate(exList);
			if (MessageTypeId == Guid.Empty)
				exList.Add(new MetadataValidationException(this, String.Format("Не задан идентификатор типа сообщения. Идентификатор [{0}] не допустим.", MessageTypeId)));
			else if (!MessageTypeEnumerator.Any())
				exList.Add(new MetadataValidationException(this, String.Format("Не найден тип сообщения с идентификатором: [{0}] передаваемое по соединению.", MessageTypeId)));
			// Ports that belong to a step must have at least one connector or one binding. Ports
			// with any other parent are not checked for this.
			if (Parent is StepBase && !ConnectorList.Any() && !BindingList.Any())
				exList.Add(new MetadataValidationException(this, "Использование неприсоединённых портов недопустимо."));
		}

		/// <summary>
		/// Runs only the checks inherited from above Port. Subclasses use this to skip Port's
		/// message-type and connection rules.
		/// </summary>
		protected void BasePortValidate(List<MetadataValidationException> exList)
		{
			base.Validate(exList);
		}
	}
}
