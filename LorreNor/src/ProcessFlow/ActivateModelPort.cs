using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Порт активации модели. Позволяет получить и сохранить полученное сообщение, таким образом, чтобы в дальнейшем его можно было использовать в других моделях.
	/// </summary>
	[Serializable]
	public sealed class ActivateModelPort : Port
	{
		[NonSerialized]
		private Lazy<Property> forwardMessageTypeIdProperty;
		[NonSerialized]
		private Lazy<Property> backwardMessageTypeIdProperty;

		/// <summary>
		/// Направление порта.
		/// </summary>
		public override PortDirection Direction { get { return PortDirection.In; } }

		/// <summary>
		/// Идентификатор типа прямого сообщения, циркулирующего через порт.
		/// </summary>
		public Guid ForwardMessageTypeId
		{
			get { return GetPropertyValue<Guid>(forwardMessageTypeIdProperty); }
			internal set { SetPropertyValue(forwardMessageTypeIdProperty, value); }
		}

		/// <summary>
		/// Идентификатор типа обратного сообщения, циркулирующего через порт.
		/// </summary>
		public Guid BackwardMessageTypeId
		{
			get { return GetPropertyValue<Guid>(backwardMessageTypeIdProperty); }
			internal set { SetPropertyValue(backwardMessageTypeIdProperty, value); }
		}

		private Property ForwardMessageTypeIdFactory()
		{
			return PropertyFactory("ForwardMessageTypeId", Guid.Empty);
		}

		private Property BackwardMessageTypeIdFactory()
		{
			return PropertyFactory("BackwardMessageTypeId", Guid.Empty);
		}

		/// <summary>
		/// События генерирующие окончание инициализации составного объекта.
		/// </summary>
		protected override void UpdatePropertiesCacheOverride()
		{
			base.UpdatePropertiesCacheOverride();
			forwardMessageTypeIdProperty = new Lazy<Property>(ForwardMessageTypeIdFactory);
			backwardMessageTypeIdProperty = new Lazy<Property>(BackwardMessageTypeIdFactory);
		}

		/// <summary>
		/// Проверяет объект и регистрирует ошибки в список ошибок проверки.
		/// </summary>
		/// <param name="exList">Список ошибок проверки.</param>
		protected override void Validate(List<MetadataValidationException> exList)
		{
			// Port.Validate is bypassed on purpose: this port's message types come from
			// ForwardMessageTypeId and BackwardMessageTypeId, not MessageTypeId.
			BasePortValidate(exList);
			// Added on every validation, so this port kind never passes; the checks below still
			// run.
			exList.Add(new MetadataValidationException(this, "Данный вид порта не поддерживается в текущей версии."));
			// Collected once because the result is used by both checks below.
			var conList = ConnectorList.ToArray();
			// A forward type is required once the port is the source of any connector; a backward
			// type is required once it is the target of any connector.
			if (Guid.Empty.Equals(ForwardMessageTypeId) && conList.Any(c => Id.Equals(c.FromPortId)))
				exList.Add(new MetadataValidationException(this, "Не удалось установить тип прямого сообщения порта по исходящим коннекторам."));
			if (Guid.Empty.Equals(BackwardMessageTypeId) && conList.Any(c => Id.Equals(c.ToPortId)))
				exList.Add(new MetadataValidationException(this, "Не удалось установить тип обратного сообщения порта по входящим коннекторам."));
			var model = Parent as Model;
			// An error is also reported when the parent is not a Model at all.
			if (ReferenceEquals(model, null) || !OperationModelHelper.IsRootModel(model))
				exList.Add(new MetadataValidationException(this, "Порты активации модели допускаются только на корневых моделях."));
		}
	}
}
