/*
 * Represents one node of a model version graph. It stores a version number, a version type, an
 * ancestor version id and a merge version id, and resolves the ids to ModelVersion objects found
 * in ScanScope.InParent. Stored values live in Property objects reached through Lazy fields that
 * UpdatePropertiesCacheOverride builds. Validate requires exactly one nested Model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
	[Serializable]
	public sealed class ModelVersion : MetadataElement
	{
		/// <summary>
		/// These Lazy fields are not serialized, so after deserialization they stay null until
		/// UpdatePropertiesCacheOverride runs. Every property getter and setter depends on that
		/// having happened.
		/// </summary>
		[NonSerialized]
		Lazy<Property> versionValueProperty;
		[NonSerialized]
		Lazy<Property> ancestorVersionIdProperty;
		[NonSerialized]
		Lazy<Property> versionTypeProperty;
		[NonSerialized]
		Lazy<Property> mergeVersionIdProperty;

		public ModelVersion()
		{
			IsInvisibleInPath = true;
		}

		public Version VersionValue
		{
			get => GetPropertyValue<Version>(versionValueProperty);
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

		/// <summary>
		/// SingleOrDefault gives null when no version has the matching id and throws when more than
		/// one does; MergeVersion behaves the same way.
		/// </summary>
		public ModelVersion AncestorVersion => GetTypedChilds<ModelVersion>(ScanScope.InParent, v => v.Id == AncestorVersionId).SingleOrDefault();

		public Guid MergeVersionId
		{
			get => GetPropertyValue<Guid>(mergeVersionIdProperty);
			internal set => SetPropertyValue(mergeVersionIdProperty, value);
		}


		public ModelVersion MergeVersion => GetTypedChilds<ModelVersion>(ScanScope.InParent, v => v.Id == MergeVersionId).SingleOrDefault();

		/// <summary>
		/// Validate requires exactly one Model; here, FirstOrDefault simply returns null when none
		/// exists.
		/// </summary>
		public Model Model => GetTypedChilds<Model>(ScanScope.InCurrent).FirstOrDefault();

		public IEnumerable<ModelVersion> DescendantVersions => GetTypedChilds<ModelVersion>(ScanScope.InParent, v => Id.Equals(v.AncestorVersionId));

		public IEnumerable<ModelVersion> VersionsMergedFromCurrent => GetTypedChilds<ModelVersion>(ScanScope.InParent, v => Id.Equals(v.MergeVersionId));

		public bool IsFirstVersion
		{
			get
			{
				Guid emptyGuid = Guid.Empty;
				return emptyGuid.Equals(AncestorVersionId);
			}
		}

		/// <summary>
		/// VersionValueFactory and the three factories below supply the defaults: version 1.0,
		/// Guid.Empty for both ids, and the WithState type.
		/// </summary>
		Property VersionValueFactory()
		{
			return PropertyFactory("Version", new Version(1, 0));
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

		protected override void UpdatePropertiesCacheOverride()
		{
			base.UpdatePropertiesCacheOverride();
			// Each call replaces all four Lazy instances, so the factories run again on the next
			// access.
			versionValueProperty = new Lazy<Property>(VersionValueFactory);
			ancestorVersionIdProperty = new Lazy<Property>(AncestorVersionIdFactory);
			versionTypeProperty = new Lazy<Property>(VersionTypeFactory);
			mergeVersionIdProperty = new Lazy<Property>(MergeVersionIdFactory);
		}

		protected override void Validate(List<MetadataValidationException> exList)
		{
			base.Validate(exList);

			if (GetTypedChilds<Model>(ScanScope.InCurrent).Count() != 1)
				exList.Add(new MetadataValidationException(this, "Версия модели должна содержать единственный вложенный элемент модели."));

			// A version that links here as both ancestor and merge source counts twice; only
			// whether the sum exceeds zero matters.
			int descendantVersionsCount = DescendantVersions.Count() + VersionsMergedFromCurrent.Count();
			// A Target version must be a leaf of the version graph: any version naming it as
			// ancestor or merge source is an error.
			if (descendantVersionsCount > 0 && VersionType == ModelVersionType.Target)
				exList.Add(new MetadataValidationException(this, "Версия модели, помеченная как целевая, не должна иметь версий-преемников."));
		}
	}
}
