/*
 * Describes an outgoing port through which a process model calls an external model, set by an
 * acceptor address and by forward and backward message type identifiers. Each value is read and
 * written through a base-class Property object, which a Lazy wrapper builds on first use from a
 * factory holding its name and default. UpdatePropertiesCacheOverride assigns those wrappers, so
 * it has to run before any of the three properties is used. Validate adds every problem it finds
 * to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Вызов внешней модели процесса.
    /// </summary>
    [Serializable]
    public sealed class CallModelPort : Port
    {
        #region Fields

        /// <summary>
        /// Not serialized, so after deserialization the field is null until
        /// UpdatePropertiesCacheOverride assigns a new wrapper.
        /// </summary>
        [NonSerialized]
        private Lazy<Property> forwardMessageTypeIdProperty;

        [NonSerialized]
        private Lazy<Property> backwardMessageTypeIdProperty;

        [NonSerialized]
        private Lazy<Property> acceptorModelPortAddressProperty;

        #endregion

        #region Properties

        /// <summary>
        /// Адрес точки вызова внешней модели.
        /// </summary>
        public string AcceptorModelPortAddress
        {
            // The property is created with an empty-string default, which Validate reports the
            // same way as a missing address.
            get { return GetPropertyValue<string>(acceptorModelPortAddressProperty); }
            internal set { SetPropertyValue(acceptorModelPortAddressProperty, value); }
        }

        /// <summary>
        /// Идентификатор типа прямого сообщения через этот порт.
        /// </summary>
        public Guid ForwardMessageTypeId
        {
            get { return GetPropertyValue<Guid>(forwardMessageTypeIdProperty); }
            internal set { SetPropertyValue(forwardMessageTypeIdProperty, value); }
        }

        /// <summary>
        /// Идентификатор типа обратного сообщения через этот порт.
        /// </summary>
        public Guid BackwardMessageTypeId
        {
            get { return GetPropertyValue<Guid>(backwardMessageTypeIdProperty); }
            internal set { SetPropertyValue(backwardMessageTypeIdProperty, value); }
        }

        /// <summary>
        /// Направление порта.
        /// </summary>
        public override PortDirection Direction
        {
            // Always Out, yet the checks in Validate look at connectors that end here as well as
            // connectors that start here.
            get { return PortDirection.Out; }
        }



        #endregion

        #region Methods

        private Property ForwardMessageTypeIdFactory()
        {
            // Guid.Empty is the default, and Validate treats it as a message type that has not
            // been set.
            return PropertyFactory<Guid>("ForwardMessageTypeId", Guid.Empty);
        }

        private Property BackwardMessageTypeIdFactory()
        {
            return PropertyFactory<Guid>("BackwardMessageTypeId", Guid.Empty);
        }

        private Property AcceptorModelPortAddressFactory()
        {
            return PropertyFactory<string>("AcceptorModelPortAddress", string.Empty);
        }

        /// <summary>
        /// The base runs first so that inherited caches are ready, then all three wrappers are
        /// replaced, so Property objects built before are no longer used here.
        /// </summary>
        protected override void UpdatePropertiesCacheOverride()
        {
            base.UpdatePropertiesCacheOverride();

            acceptorModelPortAddressProperty = new Lazy<Property>(AcceptorModelPortAddressFactory);
            forwardMessageTypeIdProperty = new Lazy<Property>(ForwardMessageTypeIdFactory);
            backwardMessageTypeIdProperty = new Lazy<Property>(BackwardMessageTypeIdFactory);
        }

        protected override void Validate(List<MetadataValidationException> exList)
        {
            // Base port checks run first, and each rule below adds its own message, so one call
            // can report several problems.
            BasePortValidate(exList);

            // Все, что связано с этим типом не реализовано
            exList.Add(new MetadataValidationException(this, "Данный вид порта не поддерживается в текущей версии."));

            // Takes one snapshot of the connectors so that both Any checks go over the same set.
            var connectors = ConnectorList.ToArray();

            // A connector whose ToPortId equals Id needs a forward type. With an empty forward id
            // and one such connector, this error is added; with none, it is skipped.
            if (Guid.Empty.Equals(ForwardMessageTypeId) && connectors.Any(c => Id.Equals(c.ToPortId)))
                exList.Add(new MetadataValidationException(this, "Не удалось установить тип прямого сообщения порта по входящим коннекторам."));

            // In the same way, a connector whose FromPortId equals Id needs the backward type.
            if (Guid.Empty.Equals(BackwardMessageTypeId) && connectors.Any(c => Id.Equals(c.FromPortId)))
                exList.Add(new MetadataValidationException(this, "Не удалось установить тип обратного сообщения порта по исходящим коннекторам."));

            if (string.IsNullOrWhiteSpace(AcceptorModelPortAddress))
                exList.Add(new MetadataValidationException(this, "Для портов вызова внешней модели поле [AcceptorModelPortAddress] должно быть инициализировано."));

            // Check root model
            var parentModel = Parent as Model;

            // A parent that is null or not a Model makes the as-cast yield null and fails in the
            // same way as a model that is not the root.
            if (ReferenceEquals(parentModel, null) || !OperationModelHelper.IsRootModel(parentModel))
                exList.Add(new MetadataValidationException(this, "Порты вызова внешней модели допускаются только на корневых моделях."));
        }


        #endregion
    }
}
