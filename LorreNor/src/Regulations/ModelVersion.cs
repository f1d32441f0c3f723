/*
 * A version node in a versioning graph. It keeps its version number, version type, ancestor id and
 * merge id as properties reached through lazily created Property objects. Links are stored only on
 * the later version: a version names its ancestor and merge source. Successors and merges are
 * therefore found by searching siblings in the parent for versions that point back to this Id. The
 * lazy fields are not serialized and are assigned only in UpdatePropertiesCacheOverride.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.ProcessFlow;
using LorreNor.ProcessFlow.Serialization;

namespace LorreNor.Regulations
{
    [Serializable] public sealed class ModelVersion : MetadataElement
    {
        [NonSerialized] Lazy<Property> versionValueProperty;

        [NonSerialized] Lazy<Property> ancestorVersionIdProperty;

        [NonSerialized] Lazy<Property> versionTypeProperty;

        [NonSerialized] Lazy<Property> mergeVersionIdProperty;

        public ModelVersion()
        {
            IsInvisibleInPath = true;
        }

        public System.Version VersionValue
        {
            get => GetPropertyValue<System.Version>(versionValueProperty);
            internal set => SetPropertyValue(versionValueProperty, value);
        }

        public ModelVersionType VersionType
        {
            get => GetPropertyValue<ModelVersionType>(versionTypeProperty);
            internal set => SetPropertyValue(versionTypeProperty, value);
        }

        public Guid AncestorVersionId
        {
            get => GetPropertyValue<Guid>(ancestorVersionIdProperty);
            internal set => SetPropertyValue(ancestorVersionIdProperty, value);
        }

        public ModelVersion AncestorVersion
        {
            get
            {
                // This resolves the stored id among siblings. It gives null when none matches and
                // throws if two siblings share the id.
                return GetTypedChilds<ModelVersion>(ScanScope.InParent, v => v.Id == AncestorVersionId).SingleOrDefault();
            }
        }

        public Guid MergeVersionId
        {
            get
            {
                return GetPropertyValue<Guid>(mergeVersionIdProperty);                
            }
            internal set
            {
                SetPropertyValue(mergeVersionIdProperty, value);                
            }
        }

        public ModelVersion MergeVersion
        {
            get
            {
               return GetTypedChilds<ModelVersion>(ScanScope.InParent, v => v.Id == MergeVersionId).SingleOrDefault();                
            }
        }

        public RegulationModel Model
        {
            get
            {
                return GetTypedChilds<RegulationModel>(ScanScope.InCurrent).FirstOrDefault();
            }
        }

        public IEnumerable<ModelVersion> DescendantVersions
        {
            get
            {   // Потомки текущей версии в родителе (по сути, в составе других моделей)
                // This is a reverse search: siblings whose AncestorVersionId equals this version's
                // Id.
                return GetTypedChilds<ModelVersion>(ScanScope.InParent, v => Id.Equals(v.AncestorVersionId));
            }
        }

        public IEnumerable<ModelVersion> VersionsMergedFromCurrent
        {
            get
            {   // Версии, объединенные с текущей версией
                return GetTypedChilds<ModelVersion>(ScanScope.InParent, v => Id.Equals(v.MergeVersionId));
            }
        }

        public bool IsFirstVersion
        {
            get
            {
                var stub = Guid.Empty;
                // A first version is one whose ancestor id is Guid.Empty, which is also the
                // default from AncestorVersionIdFactory.
                return stub.Equals(AncestorVersionId);
            }
        }

        // Фабрики значений

        Property VersionValueFactory()
        {
            // The defaults are version 1.0, type WithState and Guid.Empty for both link ids.
            return PropertyFactory("Version", new System.Version(1, 0));
        }

        Property AncestorVersionIdFactory()
        {
            return PropertyFactory("AncestorVersionId", Guid.Empty);
        }

        Property VersionTypeFactory()
        {
            return PropertyFactory("VersionType", ModelVersionType.WithState);
        }

        Property MergeVersionIdFactory()
        {
            return PropertyFactory("MergeVersionId", Guid.Empty);
        }

        // Обновление кеша свойств

        protected override void UpdatePropertiesCacheOverride()
        {
            // The base cache is refreshed first. Then fresh lazies replace the old ones, so each
            // Property object is fetched again on its next access.
            base.UpdatePropertiesCacheOverride();

            versionValueProperty = new Lazy<Property>(VersionValueFactory);
            ancestorVersionIdProperty = new Lazy<Property>(AncestorVersionIdFactory);
            versionTypeProperty = new Lazy<Property>(VersionTypeFactory);
            mergeVersionIdProperty = new Lazy<Property>(MergeVersionIdFactory);
        }

        // Валидация

        protected override void Validate(List<RegulationValidationException> exList)
        {
            base.Validate(exList);
           
            // Zero or two nested RegulationModel elements both fail this check; exactly one is
            // required.
            if (GetTypedChilds<RegulationModel>(ScanScope.InCurrent).Count() != 1)
                exList.Add(new RegulationValidationException(this, "Версия модели должна содержать единственный вложенный элемент модели."));

            // The successor count includes both versions that name this one as ancestor and
            // versions merged from it.
            var descendantCount = DescendantVersions.Count() + VersionsMergedFromCurrent.Count();

            // A Target version with even one successor or merge reference is reported as an error.
            if (descendantCount > 0 && VersionType == ModelVersionType.Target)
            {
                exList.Add(new RegulationValidationException(this, "Версия модели, помеченная как целевая, не должна иметь версий-преемников."));
            }
        }
    }
}
