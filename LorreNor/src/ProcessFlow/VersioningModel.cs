/*
 * Holds a model's versions as direct children and answers queries over them by scanning those
 * children with GetTypedChilds in the InCurrent scope. Versions are linked through
 * DescendantVersions and merge links, so the first, terminal and target versions are found by
 * filtering on those links or flags. Validate walks the version graph from the single first
 * version. It reports orphaned versions, merge references to versions outside the model, and more
 * than one terminal version.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
    [Serializable]
    public sealed class VersioningModel : MetadataElement
    {
        public VersioningModel()
        {
            IsInvisibleInPath = true;
        }


        public ModelVersion FirstVersion
        {
            get
            {
                // Yields null when no child is flagged as the first version; Validate reports that
                // case.
                return
                    GetTypedChilds<ModelVersion>(ScanScope.InCurrent, v => v.IsFirstVersion).FirstOrDefault();
            }
        }

        public ModelVersion LastVersion
        {
            get
            {
                // Single throws InvalidOperationException when there is no terminal version or
                // more than one, for example two unmerged branches; Validate reports the
                // multi-terminal case.
                return LastVersions.Single();
            }
        }

        public IEnumerable<ModelVersion> LastVersions
        {
            get {
                // A terminal version has no descendants and has not been merged into another
                // version; the same rule is used by Validate.
                return GetTypedChilds<ModelVersion>(ScanScope.InCurrent, 
                    v => !v.DescendantVersions.Any() && !v.VersionsMergedFromCurrent.Any());
            }
        }

        /// <summary>
        /// Возвращает целевую версию, на которую осуществляется миграция.
        /// В случае, если не задана ни одна целевая версия, возвращает null.
        /// </summary>
        public ModelVersion TargetVersion
        {
            get
            {
                // When several versions are marked Target, the first one in child order wins.
                return GetTypedChilds<ModelVersion>(ScanScope.InCurrent, v => v.VersionType == ModelVersionType.Target).FirstOrDefault();
            }
        }

        public IEnumerable<ModelVersion> AllVersions
        {
            get { return GetTypedChilds<ModelVersion>(ScanScope.InCurrent); }
        }

        public Version TargetVersionValue
        {
            // Yields null when no target version exists, instead of dereferencing it.
            get { return ReferenceEquals(TargetVersion, null) ? null : TargetVersion.VersionValue; }
        }

        protected override void Validate(List<MetadataValidationException> exList)
        {
            base.Validate(exList);

            // The list is copied because the reachability walk below removes entries from it as
            // they are visited.
            var versions = AllVersions.ToList();

            if (versions.Count == 0)
                exList.Add(new MetadataValidationException(this, @"Версионная операционная модель должна содержать минимум одну версию. Модели без версий недопустимы."));

            // An empty model fails both this check and the previous one. The early return is
            // needed because the walk starts from FirstVersion.
            if (versions.Count(v => v.IsFirstVersion) != 1)
            {
                exList.Add(new MetadataValidationException(this, "Версионная операционная модель должна содержать единственную начальную версию."));
                return;
            }

            // Breadth-first walk from the first version. For example, with A→B, A→C and B→D, the
            // first round removes A and yields [B, C], the next removes B and C and yields [D],
            // and the last removes D and empties the list.
            var versionsToSearch = new List<ModelVersion> { FirstVersion };
            while (versions.Count > 0)
            {
                var tmpList = new List<ModelVersion>();
                foreach (var v in versionsToSearch)
                {
                    tmpList.AddRange(v.DescendantVersions.Where(d => versions.Contains(d)));
                    versions.Remove(v);
                }
                // Versions remain, but the frontier produced nothing new, so some versions cannot
                // be reached from the first one.
                if (versions.Count != 0 && tmpList.Count == 0)
                {
                    exList.Add(new MetadataValidationException(this, "Версии, входящие в состав версионной операционной модели должны быть связанными отношениями [Предок-Преемник]."));
                    return;
                }

                versionsToSearch = tmpList;
            }


            // Guid.Empty in MergeVersionId means no merge link, so those versions are skipped.
            var mergingIds =
                AllVersions.
                    Where(mv =>
                    {
                        var emptyVersionId = Guid.Empty;
                        return !emptyVersionId.Equals(mv.MergeVersionId);
                    }).
                    Select(mv => mv.MergeVersionId).
                    ToArray();

            var versionsIds = AllVersions.Select(mv => mv.Id).ToArray();

            // Except yields the distinct merge ids that match no version id in this model.
            var wrongVersions = mergingIds.Except(versionsIds).ToArray();

            if (wrongVersions.Length > 0)
            {
                exList.Add(new MetadataValidationException(this,
                    string.Format("В версионной операционной модели присутствуют ссылки на версии, не входящие в ее состав: {0}",
                    string.Join(", ", wrongVersions.Select(id => "[" + id + "]")))));
            }


            var versionsToMerge = AllVersions.Where(mv => !mv.DescendantVersions.Any() && !mv.VersionsMergedFromCurrent.Any()).ToArray();
            // One exception is added per terminal version, so every unmerged tip is reported. Zero
            // terminal versions add nothing here.
            if (versionsToMerge.Length > 1)
            {
                exList.AddRange(
                    versionsToMerge.Select(
                        version =>
                        new MetadataValidationException(version,
                                                        "Версия является не единственной оконечной версией версионной операционной модели. Необходимо выполнить процедуру слияния версий."))
                    );
            }
        }
    }
}
