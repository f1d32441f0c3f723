/*
 * A container of ModelVersion children that derives its first, end and target versions from their
 * links. Validation requires at least one version and exactly one first version. Every version
 * must be reachable from the first through ancestor links, merge ids must point inside the model,
 * and there must be a single end version. Errors are added to the list, not thrown, and some
 * failures skip the later checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.ProcessFlow;
using LorreNor.ProcessFlow.Serialization;

namespace LorreNor.Regulations
{
    [Serializable] public sealed class VersioningModel : MetadataElement
    {
        public VersioningModel()
        {
            IsInvisibleInPath = true;
        }

        public ModelVersion FirstVersion 
        {
            get { return GetTypedChilds<ModelVersion>(ScanScope.InCurrent, v => v.IsFirstVersion).FirstOrDefault(); }
        }

        public ModelVersion LastVersion
        {
            // Single throws when there are no end versions or several; validation reports several
            // as needing a merge.
            get { return LastVersions.Single(); }
        }

        public IEnumerable<ModelVersion> LastVersions
        {
            get
            {   // Исключительно не объединенные (унаследованные) версии
                // An end version is one that no sibling names as its ancestor or merge source.
                return GetTypedChilds<ModelVersion>(ScanScope.InCurrent, v => 
                    (!v.DescendantVersions.Any()) && (!v.VersionsMergedFromCurrent.Any()));
            }
        }

        public ModelVersion TargetVersion
        {
            get
            {
                // If several versions are marked Target, the first in child order wins.
                return
                    GetTypedChilds<ModelVersion>(ScanScope.InCurrent, v => v.VersionType == ModelVersionType.Target)
                        .FirstOrDefault();
            }
        }

        public IEnumerable<ModelVersion> AllVersions
        {
            get { return GetTypedChilds<ModelVersion>(ScanScope.InCurrent); }
        }

        public System.Version TargetVersionValue
        {
            get { return TargetVersion == null ? null : TargetVersion.VersionValue; }
        }

        // Валидация

        protected override void Validate(List<RegulationValidationException> exList)
        {
            base.Validate(exList);

            var allVersionsList = AllVersions.ToList();

            if (allVersionsList.Count == 0)
                exList.Add(new RegulationValidationException(this,
                    "Версионная модель регламента должна содержать минимум одну версию. Модели без версий недопустимы."));

            // The method returns early because the reachability walk below needs one unique
            // starting version.
            if (allVersionsList.Count(v => v.IsFirstVersion) != 1)
            {
                exList.Add(new RegulationValidationException(this, 
                    "Версионная модель регламента должна содержать единственную начальную версию."));
                return;
            }

            // The walk goes level by level from the first version, removing visited versions and
            // collecting their unvisited successors. With A→B, A→C and B→D the levels are {A}, {B,
            // C}, then {D}, and the list ends empty. Only ancestor links are followed, so a
            // version tied in solely by MergeVersionId counts as unreachable.
            var linkedVersions = new List<ModelVersion> { FirstVersion };

            while (allVersionsList.Count > 0)
            {
                var nextVersionsLevel = new List<ModelVersion>();

                foreach (var version in linkedVersions)
                {
                    // The Contains filter skips versions already removed. Each new level therefore
                    // holds only unvisited versions, and the loop ends.
                    nextVersionsLevel.AddRange(version.DescendantVersions.Where(d => allVersionsList.Contains(d)));
                    allVersionsList.Remove(version);
                }

                // If versions remain but no further level exists, those versions cannot be reached
                // from the first.
                if (allVersionsList.Count != 0 && nextVersionsLevel.Count == 0)
                {
                    exList.Add(new RegulationValidationException(this,
                        "Версии, входящие в состав версионной модели регламента должны быть связанными отношениями [Предок-Преемник]."));
                    return;
                }

                linkedVersions = nextVersionsLevel;                
            }

            // Empty merge ids mean "no merge" and are excluded. Except then leaves the ids that
            // match no version in this model.
            var mergeIds = AllVersions.Where(mv => !Guid.Empty.Equals(mv.MergeVersionId))
                .Select(mv => mv.MergeVersionId).ToArray();

            var existedIds = AllVersions.Select(mv => mv.Id).ToArray();

            var unknownIds = mergeIds.Except(existedIds).ToArray();

            if (unknownIds.Length > 0)
            {
                exList.Add(new RegulationValidationException(this,
                    string.Format("В версионной модели регламента присутствуют ссылки на версии, не входящие в ее состав: {0}",
                        string.Join(", ", unknownIds.Select(id => "[" + id + "]")))));
            }

            // Версия, не являющаяся родительской, однако не связанная с последней цепочной версией

            var chainEndVersions = AllVersions.Where(mv => !mv.DescendantVersions.Any() && !mv.VersionsMergedFromCurrent.Any()).ToArray();

            // Each end version gets its own error attached to that version rather than to the
            // model.
            if (chainEndVersions.Length > 1)
            {
                exList.AddRange(chainEndVersions.Select(version => new RegulationValidationException(version,
                    "Версия является не единственной оконечной версией версионной модели регламента. Необходимо выполнить процедуру слияния версий.")));
            }
        }
    }
}
