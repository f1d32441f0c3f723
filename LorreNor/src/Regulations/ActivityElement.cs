/*
 * Describes an activity on the regulation graph as an edge from the event FromEventId to the event
 * ToEventId. Neighbouring activities and events are found among the siblings by matching these
 * ids. Each setting is stored in a Property object created lazily by a per-property factory with
 * its default value. UpdatePropertiesCacheOverride rebuilds those lazy holders. Merge combines the
 * regulation property collections, and Validate collects every rule violation into the list
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Описывает метаданные активности.
    /// </summary>
    [Serializable]
    public sealed class ActivityElement : RegulationElement
    {
        /// <summary>
        /// Возвращает или задает выражение правила активности.
        /// </summary>
        public RuleElement RuleElement
        {
            get
            {
                // RuleElementFactory supplies a new empty RuleElement to the single-child lookup.
                return GetOrCreateSingleTypedChild<RuleElement>(RuleElementFactory);
            }
            internal set
            {
                SetSingleTypedChild(value);
            }
        }

        /// <summary>
        /// Возвращает значение, указывающее является ли выполнение процесса, входящего в процедуру, опциональным.
        /// </summary>
        public bool IsOptional
        {
            // Defaults to false through IsOptionalFactory.
            get { return GetPropertyValue<bool>(isOptionalProperty); }
            internal set { SetPropertyValue(isOptionalProperty, value); }
        }


        /// <summary>
        /// Возвращает идентификатор события на графе операционной модели, которое производит запуск процесса, 
        /// входящего в состав процедуры.
        /// </summary>
        public Guid FromEventId
        {
            // Defaults to Guid.Empty, which Validate rejects.
            get { return GetPropertyValue<Guid>(fromEventIdProperty); }
            internal set { SetPropertyValue(fromEventIdProperty, value); }
        }

        /// <summary>
        /// Возвращает идентификатор события на графе операционной модели, которое генерирует
        /// процесс, входящий в состав процедуры.
        /// </summary>
        public Guid ToEventId
        {
            get { return GetPropertyValue<Guid>(toEventIdProperty); }
            internal set { SetPropertyValue(toEventIdProperty, value); }
        }

        /// <summary>
        /// Возвращает продолжительность работы.
        /// </summary>
        public TimeSpan Duration
        {
            // Defaults to four hours, which satisfies the positive-duration check in Validate.
            get { return GetPropertyValue<TimeSpan>(durationProperty); }
            internal set { SetPropertyValue(durationProperty, value); }
        }

        /// <summary>
        /// Возвращает активности, следующие за данной активностью.
        /// </summary>
        public IEnumerable<ActivityElement> FollowingActivities
        {
            get
            {
                // Matches siblings in the parent: an activity ending at event E is followed by
                // every sibling starting at E.
                return GetTypedChilds<ActivityElement>(ScanScope.InParent, e => e.FromEventId == ToEventId);
            }
        }

        /// <summary>
        /// Возвращает активности, предшествующие данной активности.
        /// </summary>
        public IEnumerable<ActivityElement> PreviousActivities
        {
            get
            {
                // The mirror of FollowingActivities: these are the siblings whose end event is
                // this activity's start event.
                return GetTypedChilds<ActivityElement>(ScanScope.InParent, e => e.ToEventId == FromEventId);
            }
        }

        /// <summary>
        /// Возвращает атрибуты процесса регламента в виде словаря, ключами которого являются имена атрибутов, а
        /// значениями <see cref="RegulationPropertyMetadata"/>, содержащие метаданные свойств регламента.
        /// </summary>
        public IDictionary<string, RegulationPropertyMetadata> RegulationProperties
        {
            // Exposes the collection's internal dictionary keyed by property name, so callers see
            // the same data as InternalRegulationProperties.
            get { return GetPropertyValue<RegulationPropertyMetadataCollection>(regulationPropertiesProperty).InternalDictionary; }
        }

        internal RegulationPropertyMetadataCollection InternalRegulationProperties
        {
            get { return GetPropertyValue<RegulationPropertyMetadataCollection>(regulationPropertiesProperty); }
        }

        /// <summary>
        /// Создает правило элемента работы регламента.
        /// </summary>
        private static RuleElement RuleElementFactory()
        {
            return new RuleElement();
        }

        private Property IsOptionalFactory()
        {
            return PropertyFactory("IsOptional", false);
        }

        private Property FromEventIdFactory()
        {
            return PropertyFactory("FromEventId", Guid.Empty);
        }

        private Property ToEventIdFactory()
        {
            return PropertyFactory("ToEventId", Guid.Empty);
        }

        private Property RegulationPropertiesFactory()
        {
            return PropertyFactory("RegulationProperties", new RegulationPropertyMetadataCollection());
        }

        private Property DurationFactory()
        {
            return PropertyFactory("Duration", TimeSpan.FromHours(4));
        }

        /// <summary>
        /// The Lazy fields are [NonSerialized], so they must be recreated here before any accessor
        /// reads them. Each Lazy wraps a factory bound to this instance, and the base cache is
        /// refreshed first.
        /// </summary>
        protected override void UpdatePropertiesCacheOverride()
        {
            base.UpdatePropertiesCacheOverride();

            isOptionalProperty = new Lazy<Property>(IsOptionalFactory);
            fromEventIdProperty = new Lazy<Property>(FromEventIdFactory);
            toEventIdProperty = new Lazy<Property>(ToEventIdFactory);
            regulationPropertiesProperty = new Lazy<Property>(RegulationPropertiesFactory);
            durationProperty = new Lazy<Property>(DurationFactory);
        }

        internal override void Merge(MetadataElement element)
        {
            var activityElement = element as ActivityElement;
            // Only another ActivityElement can be merged into an activity; any other element type
            // throws ArgumentException.
            if (ReferenceEquals(activityElement, null)) throw new ArgumentException("Слияние активностей с другими элементами не поддерживается.");

            // Base merge runs first, then the incoming regulation properties are merged into this
            // activity's collection.
            base.Merge(element);

            MergeRegulationProperties(InternalRegulationProperties, activityElement.InternalRegulationProperties); 
        }

        protected override void Validate(List<RegulationValidationException> exList)
        {
            base.Validate(exList);

            if (ReferenceEquals(RuleElement, null))
                exList.Add(new RegulationValidationException(this, "Поле [RuleElement] должно быть инициализировано."));

            if (Duration <= TimeSpan.Zero)
                exList.Add(new RegulationValidationException(this, "Значение поля [Duration] должно быть больше нуля."));

            // Both event ids must be set, or the activity has no place on the graph; each missing
            // id yields its own message.
            if (FromEventId == Guid.Empty)
                exList.Add(new RegulationValidationException(this, string.Format("Не задан идентификатор начального события работы. Идентификатор [{0}] недопустим.", FromEventId)));

            if (ToEventId == Guid.Empty)
                exList.Add(new RegulationValidationException(this, string.Format("Не задан идентификатор конечного события работы. Идентификатор [{0}] недопустим.", ToEventId)));

            // Names are compared case-insensitively under the current culture, so "Rate" and
            // "rate" give one distinct name against a count of two and are flagged.
            if (InternalRegulationProperties.Select(p => p.Name).Distinct(StringComparer.CurrentCultureIgnoreCase).Count() !=
                InternalRegulationProperties.Count)
                exList.Add(new RegulationValidationException(this,
                                                             "Заданы свойства работы регламента с одинаковыми именами. Свойства работы регламента должны иметь различные имена."));
        }

        /// <summary>
        /// Lazily built property holders, rebuilt by UpdatePropertiesCacheOverride rather than
        /// serialized.
        /// </summary>
        [NonSerialized]
        private Lazy<Property> isOptionalProperty;

        [NonSerialized]
        private Lazy<Property> fromEventIdProperty;

        [NonSerialized]
        private Lazy<Property> toEventIdProperty;

        [NonSerialized]
        private Lazy<Property> regulationPropertiesProperty;

        [NonSerialized]
        private Lazy<Property> durationProperty;
    }
}
