/*
 * Models a tree of named metadata elements, each with a Guid Id, a parent link, an ordered child
 * list, a property dictionary and a type-keyed policy dictionary. Name and Description live as
 * entries in the property dictionary and are reached through lazily created Property objects,
 * which must be rebuilt after deserialization. Tree edits go through Add, AddRange and the
 * single-typed-child helpers, which set each child's Parent as it joins its owner's list. Lookups
 * and paths walk the tree through GetScanScope, while validation and merging recurse over
 * children. GetSerializationElement and ImposeFromSerializationElement convert a subtree to and
 * from a SafeElement.
 */
namespace LorreNor.Regulations
{
    using ProcessFlow.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Text;
    using ProcessFlow.Helpers;
    using SafeElement = ProcessFlow.Serialization.Element;

    [Serializable]
    [DebuggerDisplay("{GetType().Name}: {Name},{Id}")]
    public abstract class MetadataElement: ISupportsSerialization
    {
        /// <summary>
        /// When set, the element is left out of the strings built by GetPath and GetFullPath, and
        /// it is not counted as the skipped root in GetPath.
        /// </summary>
        protected bool IsInvisibleInPath;

        /// <summary>
        /// Holds no Property until Name is first read or written, and is not serialized, so
        /// OnDeserialized rebuilds it through UpdatePropertiesCache.
        /// </summary>
        [NonSerialized]
        private Lazy<Property> nameProperty;

        [NonSerialized]
        private Lazy<Property> descriptionProperty;

        private MetadataElement parent;
        private Guid id = Guid.Empty;

        /// <summary>
        /// Insertion order is kept, and it decides the order of scans, of path lookups and of
        /// validation.
        /// </summary>
        private readonly List<MetadataElement> children = new List<MetadataElement>();
        private readonly Lazy<PropertyCollection> properties = new Lazy<PropertyCollection>();
        private readonly Lazy<PolicyCollection> policies = new Lazy<PolicyCollection>();

        /// <summary>
        /// Each new element gets a fresh non-empty Id, and the Name and Description accessors are
        /// wired up before any use.
        /// </summary>
        protected MetadataElement()
        {
            this.id = Guid.NewGuid();
            this.UpdatePropertiesCache();
        }

        public Guid Id
        {
            get
            {
                return this.id;
            }

            // Guid.Empty is refused because ParentId uses it to mean that there is no parent.
            internal set
            {
                if (value == Guid.Empty)
                    throw new ArgumentException(string.Format("Идентификатор [{0}] не допустим.", Guid.Empty));

                this.id = value;
            }
        }

        public string Name
        {
            get
            {
                // The first access creates the "Name" property, with an empty string, if the
                // property dictionary does not already hold one.
                return MetadataElement.GetPropertyValue<string>(this.nameProperty);
            }

            internal set
            {
                MetadataElement.SetPropertyValue(this.nameProperty, value);
            }
        }

        public string Description
        {
            get
            {
                return MetadataElement.GetPropertyValue<string>(this.descriptionProperty);
            }

            internal set
            {
                MetadataElement.SetPropertyValue(this.descriptionProperty, value);
            }
        }

        public MetadataElement Parent
        {
            get
            {
                return this.parent;
            }

            private set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// Returns Guid.Empty for a root element, otherwise the parent's Id.
        /// </summary>
        public Guid ParentId
        {
            get
            {
                return object.ReferenceEquals(this.Parent, null) ? Guid.Empty : this.Parent.id;
            }
        }

        public IDictionary<Type, Policy> Policies
        {
            get
            {
                return this.policies.Value.InternalDictionary;
            }
        }

        public IDictionary<string, Property> Properties
        {
            get
            {
                return this.properties.Value.InternalDictionary;
            }
        }

        public IEnumerable<MetadataElement> Children
        {
            get
            {
                return new ReadOnlyList<MetadataElement>(this.children);
            }
        }

        public IList<MetadataElement> Ascendants
        {
            get
            {
                return this.GetScanScope(ScanScope.InAscendant).ToList();
            }
        }

        public IList<MetadataElement> Descendants
        {
            get
            {
                return this.GetScanScope(ScanScope.InDescendant).ToList();
            }
        }

        internal PropertyCollection InternalProperties
        {
            get
            {
                return this.properties.Value;
            }
        }

        internal PolicyCollection InternalPolicies
        {
            get
            {
                return this.policies.Value;
            }
        }

        internal List<MetadataElement> InternalChildren
        {
            get
            {
                return this.children;
            }
        }

        public DomainItemDescriptor DomainItemDescriptor
        {
            get
            {
                // Searches the children of this element first, then the children of each ancestor
                // up to the root, and returns the nearest DomainItemDescriptor. First throws
                // InvalidOperationException when none is found.
                return this.GetTypedChilds<DomainItemDescriptor>(ScanScope.InCurrent | ScanScope.InAscendant).First();
            }
        }

        public DomainItemDescriptor RootDomainItemDescriptor
        {
            get
            {
                // Looks only among the root's own children. When this element has no parent, it is
                // itself the root.
                return this.GetTypedChilds<DomainItemDescriptor>(ScanScope.InRoot).First();
            }
        }

        /// <summary>
        /// Reuses an existing property of the same name, or creates one with the given value and
        /// adds it. A reused property keeps its value. A null value is replaced by
        /// default(TProperty), so for a bool it becomes false, while for a string it stays null.
        /// </summary>
        protected Property PropertyFactory<TProperty>(string name, TProperty value)
        {
            Property property;
            if (this.properties.Value.TryGet(name, out property))
            {
                if (object.ReferenceEquals(property.Value, null))
                {
                    property.Value = default(TProperty);
                }

                // A stored value of another type is rejected. For example, asking for a bool
                // "IsDisabled" when it already holds a string throws.
                if (!object.ReferenceEquals(property.Value, null) && !(property.Value is TProperty))
                    throw new InvalidOperationException(
                        string.Format(
                            "Не удалось создать свойство [{0}] с типом [{1}]: свойство создано и имеет тип [{2}].",
                            name,
                            typeof(TProperty),
                            property.Value.GetType()));

                return property;
            }

            property = PropertyHelper.CreateProperty(name, value);
            this.properties.Value.Add(property);
            return property;
        }

        private Property NameFactory()
        {
            var name = string.Empty;
            return this.PropertyFactory("Name", name);
        }

        private Property DescriptionFactory()
        {
            return PropertyFactory("Description", string.Empty);
        }

        /// <summary>
        /// Runs after binary deserialization, because the non-serialized Lazy fields are null at
        /// that point.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            this.UpdatePropertiesCache();
            this.OnDeserializedOverride(context);
        }

        protected virtual void OnDeserializedOverride(StreamingContext context)
        {
        }

        /// <summary>
        /// Replaces the Lazy accessors, so the next access looks up the property again in the
        /// current dictionary. Subclasses hook in through UpdatePropertiesCacheOverride to rebuild
        /// their own accessors.
        /// </summary>
        internal void UpdatePropertiesCache()
        {
            this.nameProperty = new Lazy<Property>(this.NameFactory);
            this.descriptionProperty = new Lazy<Property>(this.DescriptionFactory);
            this.UpdatePropertiesCacheOverride();
        }

        protected virtual void UpdatePropertiesCacheOverride()
        {
        }

        /// <summary>
        /// Reading the Lazy creates the property on first use, so a getter can add an entry to
        /// Properties.
        /// </summary>
        protected static TProperty GetPropertyValue<TProperty>(Lazy<Property> property)
        {
            return (TProperty)property.Value.Value;
        }

        protected static void SetPropertyValue(Lazy<Property> property, object value)
        {
            property.Value.Value = value;
        }

        /// <summary>
        /// An element can have only one parent, so any element that already has a Parent is
        /// rejected before the list is touched.
        /// </summary>
        internal virtual MetadataElement Add(MetadataElement element)
        {
            if (object.ReferenceEquals(element, null))
                throw new ArgumentNullException("element");

            if (!object.ReferenceEquals(element.Parent, null))
                throw new InvalidOperationException("Trying to add child that is already owned by another parent.");

            if (element.ParentId != Guid.Empty)
                throw new InvalidOperationException("Trying to add child that is already owned by another parent.");

            this.children.Add(element);
            element.Parent = this;
            return element;
        }

        /// <summary>
        /// The sequence is copied once, and every element is checked before any is added. If one
        /// check fails, the child list stays as it was.
        /// </summary>
        internal virtual void AddRange(IEnumerable<MetadataElement> elements)
        {
            if (object.ReferenceEquals(elements, null))
                throw new ArgumentNullException("elements");

            var elementList = new List<MetadataElement>(elements);

            foreach (var element in elementList)
            {
                if (!object.ReferenceEquals(element.Parent, null))
                    throw new InvalidOperationException("Trying to add child that is already owned by another parent.");

                if (element.ParentId != Guid.Empty)
                    throw new InvalidOperationException("Trying to add child that is already owned by another parent.");
            }

            this.children.AddRange(elementList);

            foreach (var element in elementList)
            {
                element.Parent = this;
            }
        }

        /// <summary>
        /// Replaces the first child that is a TChild, subclasses included, and detaches it by
        /// clearing its Parent. The new child is added at the end of the list.
        /// </summary>
        protected void SetSingleTypedChild<TChild>(TChild child) where TChild : MetadataElement
        {
            if (object.ReferenceEquals(child, null))
                throw new ArgumentNullException("child");

            var correspondingChild = (TChild)this.children.FirstOrDefault(c => c is TChild);

            if (!object.ReferenceEquals(correspondingChild, null))
            {
                this.children.Remove(correspondingChild);
                correspondingChild.Parent = null;
            }

            this.children.Add(child);
            child.Parent = this;
        }

        protected TChild GetSingleTypedChild<TChild>() where TChild : MetadataElement
        {
            // Returns null when there is no such child. SingleOrDefault throws
            // InvalidOperationException when two or more children are TChild.
            return (TChild)this.children.SingleOrDefault(c => c is TChild);
        }

        /// <summary>
        /// The factory is checked and called only when no child of that type exists, so a null
        /// factory is accepted while the child is present.
        /// </summary>
        protected TChild GetOrCreateSingleTypedChild<TChild>(Func<TChild> factory)
            where TChild : MetadataElement
        {
            TChild existedChild = this.GetSingleTypedChild<TChild>();

            if (!object.ReferenceEquals(existedChild, null))
                return existedChild;

            if (object.ReferenceEquals(factory, null))
                throw new ArgumentNullException("factory");

            existedChild = factory();
            this.children.Add(existedChild);
            existedChild.Parent = this;
            return existedChild;
        }

        /// <summary>
        /// Flags can be combined. GetScanScope yields their parts in this order: current, children
        /// or descendants, parent, ascendants, root.
        /// </summary>
        [Flags]
        public enum ScanScope
        {
            InCurrent = 0x01,
            InParent = 0x02,
            InAscendant = 0x04,
            InChilds = 0x08,
            InDescendant = 0x10,
            InRoot = 0x20
        }

        /// <summary>
        /// A lazy iterator, so the tree is read as it is enumerated. Ascendants and Descendants
        /// take a snapshot with ToList.
        /// </summary>
        private IEnumerable<MetadataElement> GetScanScope(ScanScope scanScope)
        {
            if ((scanScope & ScanScope.InCurrent) == ScanScope.InCurrent)
            {
                yield return this;
            }

            // With InDescendant, the walk is depth-first pre-order. For a tree A→(B→D, C),
            // scanning from A yields B, D, C.
            if ((scanScope & ScanScope.InChilds) == ScanScope.InChilds || (scanScope & ScanScope.InDescendant) == ScanScope.InDescendant)
            {
                foreach (var child in this.children)
                {
                    yield return child;

                    if ((scanScope & ScanScope.InDescendant) == ScanScope.InDescendant)
                    {
                        foreach (var e in child.GetScanScope(ScanScope.InDescendant))
                            yield return e;
                    }
                }
            }

            // current moves up during the parent step, so the ascendant step goes on from the
            // grandparent and never yields the parent twice.
            MetadataElement current = this;

            if ((scanScope & ScanScope.InParent) == ScanScope.InParent)
            {
                if (current.Parent != null)
                {
                    current = current.Parent;
                    yield return current;
                }
            }

            if ((scanScope & ScanScope.InAscendant) == ScanScope.InAscendant)
            {
                while (current.Parent != null)
                {
                    current = current.Parent;
                    yield return current;
                }
            }

            // The root is yielded only when InAscendant is not set, because that step already ends
            // at the root. It is also skipped when InParent is set and the element reached has no
            // parent, and this includes an element that is itself a root.
            if ((scanScope & ScanScope.InRoot) == ScanScope.InRoot)
            {
                if ((scanScope & ScanScope.InAscendant) != ScanScope.InAscendant
                    && !((scanScope & ScanScope.InParent) == ScanScope.InParent && current.Parent == null))
                {
                    while (current.Parent != null)
                        current = current.Parent;

                    yield return current;
                }
            }
        }

        /// <summary>
        /// Yields the children of each scanned level, not the scanned elements themselves. For
        /// example, InCurrent gives this element's direct children of type TType. The cast goes
        /// through object because TType has no constraint.
        /// </summary>
        public IEnumerable<TType> GetTypedChilds<TType>(ScanScope scanScope)
        {
            var collectionOfChilds =
                from level in this.GetScanScope(scanScope)
                from child in level.children
                where child is TType
                select (TType)(object)child;

            return collectionOfChilds;
        }

        /// <summary>
        /// Same as the overload above, but the predicate is applied to each child already cast to
        /// TType. Evaluation is deferred until the result is enumerated.
        /// </summary>
        public IEnumerable<TType> GetTypedChilds<TType>(ScanScope scanScope, Func<TType, bool> predicate)
        {
            var collectionOfChilds =
                from level in this.GetScanScope(scanScope)
                from child in level.children
                where child is TType && predicate((TType)(object)child)
                select (TType)(object)child;

            return collectionOfChilds;
        }

        /// <summary>
        /// Walks up to the root and keeps overwriting result, so the match farthest from this
        /// element wins. This element counts when nothing above it matches. With throwOnNotFound
        /// false, a missing match returns null.
        /// </summary>
        public TAscendant GetLastAscendantOf<TAscendant>(bool throwOnNotFound = true) where TAscendant : MetadataElement
        {
            var level = this;

            TAscendant result = this as TAscendant;

            while (level.Parent != null)
            {
                if (level.Parent is TAscendant)
                    result = (TAscendant)level.Parent;
                level = level.Parent;
            }

            if (object.ReferenceEquals(result, null) && throwOnNotFound)
                throw new InvalidOperationException(
                    string.Format("Искомый элемент типа [{0}] не найден в дереве элементов.", typeof(TAscendant)));

            return result;
        }

        public MetadataElement GetRoot()
        {
            var level = this;

            while (level.Parent != null)
                level = level.Parent;

            return level;
        }

        private static readonly MetadataElement[] EmptyArray = new MetadataElement[] { };

        /// <summary>
        /// Paths are relative to this element and list child names separated by '/'. For example,
        /// "A/B" finds the children named B under the child named A.
        /// </summary>
        public IEnumerable<MetadataElement> GetElements(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("path is null or empty.", "path");

            if (path[0] == '/')
                throw new ArgumentException("Путь при поиске элемента не может начинаться со '/'.", "path");

            return this.GetElements(path, 0);
        }

        /// <summary>
        /// Names are compared ordinally and case-sensitively. A trailing '/' leaves position at the
        /// end of the string, so "A/" returns an empty result.
        /// </summary>
        private IEnumerable<MetadataElement> GetElements(string path, int position)
        {
            if (string.IsNullOrEmpty(path))
                return MetadataElement.EmptyArray;

            if (!(position < path.Length))
                return MetadataElement.EmptyArray;

            var segmentTerminator = path.IndexOf('/', position);

            if (segmentTerminator < 0)
            {
                var name = path.Substring(position);
                // On the last segment, every child with that name is returned as a list.
                return this.children.Where(i => string.Equals(i.Name, name)).ToList();
            }

            var nextName = path.Substring(position, segmentTerminator - position);
            position = segmentTerminator + 1;

            // On an intermediate segment, only the first child with a matching name is followed.
            // The loop returns on its first pass.
            foreach (var i in this.children.Where(i => string.Equals(i.Name, nextName)))
                return i.GetElements(path, position);

            return MetadataElement.EmptyArray;
        }

        /// <summary>
        /// Names run from the root down to this element. When skipRoot is true, the first visible
        /// element is dropped. For R→A→B with all visible, B.GetPath() gives "A/B" and
        /// B.GetPath(false) gives "R/A/B".
        /// </summary>
        public string GetPath(bool skipRoot = true)
        {
            var pathBuilder = new StringBuilder(1024);

            foreach (var child in GetScanScope(ScanScope.InCurrent | ScanScope.InAscendant).Reverse())
            {
                if (child.IsInvisibleInPath)
                {
                    continue;
                }

                if (skipRoot)
                {
                    skipRoot = false;
                    continue;
                }
                pathBuilder.Append(child.Name);
                pathBuilder.Append('/');
            }

            // Drops the trailing '/'. When nothing was appended, the string stays empty.
            if (pathBuilder.Length > 0)
                pathBuilder.Length = pathBuilder.Length - 1;

            return pathBuilder.ToString();
        }

        /// <summary>
        /// Prefixes the domain group path of the root's, or the nearest, DomainItemDescriptor, then
        /// adds every visible name including the root. For group path "G" and R→A, calling it on A
        /// gives "G/R/A". It throws when no descriptor is found.
        /// </summary>
        public string GetFullPath(bool useRootDomainItem = true)
        {
            var pathBuilder = new StringBuilder(1024);
            pathBuilder.Append(useRootDomainItem 
                ? this.RootDomainItemDescriptor.DomainGroupDescriptor.Path 
                : this.DomainItemDescriptor.DomainGroupDescriptor.Path);
            pathBuilder.Append('/');

            foreach (var child in GetScanScope(ScanScope.InCurrent | ScanScope.InAscendant).Reverse())
            {
                if (child.IsInvisibleInPath)
                {
                    continue;
                }
                pathBuilder.Append(child.Name);
                pathBuilder.Append('/');
            }

            if (pathBuilder.Length > 0)
                pathBuilder.Length = pathBuilder.Length - 1;

            return pathBuilder.ToString();
        }

        /// <summary>
        /// Returns the single exception itself, wraps two or more in an AggregateException, and
        /// returns null for an empty list. Validate relies on that null as its success signal.
        /// </summary>
        protected static Exception MakeExceptionFromList(List<RegulationValidationException> exList)
        {
            if (exList.Count == 1)
                return exList[0];

            if (exList.Count > 1)
                return new AggregateException(exList);

            return null;
        }

        /// <summary>
        /// Проверка элемента
        /// </summary>
        private void ValidateTree(List<RegulationValidationException> exList)
        {
            this.Validate(exList);
            foreach (var child in this.children)
                child.ValidateTree(exList);
        }

        /// <summary>
        /// Three checks are run: a null or blank name, one error for each invalid file-name
        /// character the name contains, and children whose names match case-insensitively. In that
        /// last check, every member of a duplicate group is reported, so names "a" and "A" give two
        /// errors.
        /// </summary>
        protected virtual void Validate(List<RegulationValidationException> exList)
        {
            if (string.IsNullOrWhiteSpace(this.Name))
            {
                exList.Add(new RegulationValidationException(this, "Недопустимое имя элемента метаданных. Имя элемента не должно быть null или состоять из пробелов."));
            }

            exList.AddRange(from c in Path.GetInvalidFileNameChars() 
                            where this.Name != null && this.Name.Contains(c) 
                            select new RegulationValidationException(this, string.Format("Недопустимый символ: [{0}] в имени: [{1}] элемента метаданных.", c, this.Name)));

            var duplicatingChildren = from g in this.children.GroupBy(e => e.Name, StringComparer.OrdinalIgnoreCase) where g.Skip(1).Any() from c in g select c;

            exList.AddRange(from duplicatingChild in duplicatingChildren select new RegulationValidationException(duplicatingChild, "Имя элемента не является уникальным."));
        }

        /// <summary>
        /// With validateChilds, the whole subtree is checked in pre-order and every error is
        /// collected before returning. ex is null exactly when the result is true.
        /// </summary>
        public bool Validate(out Exception ex, bool validateChilds = true)
        {
            List<RegulationValidationException> exList = new List<RegulationValidationException>();
            if (validateChilds)
                this.ValidateTree(exList);
            else
                this.Validate(exList);
            ex = MakeExceptionFromList(exList);
            return ex == null;
        }

        /// <summary>
        /// A Description is written only when it is not blank, and IsDisabled only when it is true.
        /// Every other property is always written.
        /// </summary>
        protected virtual bool ShouldSerializeProperty(string propertyName, object propertyValue)
        {
            switch (propertyName)
            {
                case "Description":
                    return !string.IsNullOrWhiteSpace(propertyValue as string);
                case "IsDisabled":
                    return (bool)propertyValue;
            }

            return true;
        }

        /// <summary>
        /// Clears only this element's link. Any list that still holds it is left as it is.
        /// </summary>
        internal void ClearParent()
        {
            this.Parent = null;
        }

        /// <summary>
        /// Policies are merged first, then children, which recurse into Merge on any child whose Id
        /// matches.
        /// </summary>
        internal virtual void Merge(MetadataElement element)
        {
            this.MergePolicies(element.InternalPolicies);
            this.MergeChildren(element.Children);
        }

        /// <summary>
        /// Properties already present by name in ancestorProperties are kept. Only names that are
        /// missing are added from mergeProperties.
        /// </summary>
        protected static void MergeRegulationProperties(RegulationPropertyMetadataCollection ancestorProperties, RegulationPropertyMetadataCollection mergeProperties)
        {
            if (object.ReferenceEquals(ancestorProperties, null))
                throw new ArgumentNullException("ancestorProperties");

            if (object.ReferenceEquals(mergeProperties, null))
                throw new ArgumentNullException("mergeProperties");

            foreach (var property in mergeProperties)
            {
                if (ancestorProperties.InternalDictionary.ContainsKey(property.Name))
                {
                    continue;
                }

                ancestorProperties.Add(property);
            }
        }

        /// <summary>
        /// The policy of the same type already held here wins, and only policy types that are
        /// missing are copied in.
        /// </summary>
        protected void MergePolicies(PolicyCollection policiesToMerge)
        {
            if (object.ReferenceEquals(policiesToMerge, null))
                throw new ArgumentNullException("policiesToMerge");

            foreach (var policy in policiesToMerge.InternalDictionary)
            {
                if (this.Policies.ContainsKey(policy.Key))
                {
                    continue;
                }

                this.InternalPolicies.Add(policy.Value);
            }
        }

        /// <summary>
        /// Children are matched by Id, not by name. A child with an unknown Id is moved in as it
        /// is, and a known one is merged into the existing child.
        /// </summary>
        protected void MergeChildren(IEnumerable<MetadataElement> childrenToMerge)
        {
            foreach (var child in childrenToMerge)
            {
                var mergedChild = this.InternalChildren.FirstOrDefault(c => c.Id.Equals(child.Id));

                if (object.ReferenceEquals(mergedChild, null))
                {
                    // Если дочерний элемент отсутствует в родительском элементе, то мы
                    // его всего лишь добавляем в родительский.

                    child.ClearParent();
                    // ClearParent must come first, since Add rejects an element that still has a
                    // Parent.
                    this.Add(child);
                    continue;
                }

                // В противном случае мы вызываем слияние для родительских метаданных, и новые
                // метаданные обрабатываем, как если бы их не было.

                mergedChild.Merge(child);
            }
        }

        /// <summary>
        /// A Version is wrapped as a VersionString, and a property metadata collection is replaced
        /// by the result of MakeClone. GetRuntimeValue reverses both conversions.
        /// </summary>
        private static object GetSerializationValue(object runtimeValue)
        {
            var version = runtimeValue as Version;

            if (!object.ReferenceEquals(version, null))
                return new VersionString(version);

            var propertyMetadata = runtimeValue as RegulationPropertyMetadataCollection;

            if (!object.ReferenceEquals(propertyMetadata, null))
                return propertyMetadata.MakeClone();

            return runtimeValue;
        }

        private static object GetRuntimeValue(object serializationValue)
        {
            var versionString = serializationValue as VersionString;

            if (!object.ReferenceEquals(versionString, null))
                return versionString.Value;

            var propertyMetadata = serializationValue as RegulationPropertyMetadataCollection;

            if (!object.ReferenceEquals(propertyMetadata, null))
                return propertyMetadata.MakeClone();

            return serializationValue;
        }

        /// <summary>
        /// Children are keyed by Id and ordered by name, with a null name treated as empty.
        /// Properties are filtered by ShouldSerializeProperty and, like policies, ordered by name.
        /// ToDictionary throws ArgumentException on a repeated child Id or property name.
        /// </summary>
        public SafeElement GetSerializationElement()
        {
            var element = ElementHelper.PrepareForSerialization(new SafeElement(this, this.children.OrderBy(c => c.Name ?? string.Empty).ToDictionary(c => c.Id, c => c.GetSerializationElement()))
            {
                Type = this.GetType().ToString(),
                Properties = this.Properties.Values.Where(p => this.ShouldSerializeProperty(p.Name, p.Value)).OrderBy(p => p.Name ?? string.Empty).ToDictionary(p => p.Name, p => MetadataElement.GetSerializationValue(p.Value)),
                Policies = new ProcessFlow.Serialization.PolicyCollection(this.InternalPolicies.OrderBy(p => p.Name ?? string.Empty))
            });

            // Version information is attached only when some element from here up to the root is a
            // ModelVersion, and the topmost one is used.
            var version = this.GetLastAscendantOf<ModelVersion>(false);

            if (!object.ReferenceEquals(version, null))
                VerInfo.SetFrom(element, version.Id.ToString());
           
            return element;
        }

        /// <summary>
        /// The element type must match exactly by the runtime type name. Properties, children and
        /// policies are each cleared and refilled, in that order.
        /// </summary>
        public void ImposeFromSerializationElement(SafeElement element)
        {
            if (object.ReferenceEquals(element, null))
                throw new ArgumentNullException("element");

            element = ElementHelper.GetSafeElement(element);
            
            if (!string.Equals(this.GetType().ToString(), element.Type))
                throw new InvalidOperationException(
                    string.Format("Невозможно заполнить свойства элемента с типом [{0}] из сериализационного элемента для типа [{1}].", this.GetType(), element.Type));

            // The cached Name and Description Property objects would otherwise be left pointing at
            // entries that Clear removes from the dictionary, so filling is refused once either
            // has been read or written.
            if (this.nameProperty.IsValueCreated || this.descriptionProperty.IsValueCreated)
                throw new InvalidOperationException(string.Format("Невозможно заполнить свойства элемента с типом [{0}] из сериализационного элемента, поскольку свойства объекта уже созданы.", this.GetType()));

            this.InternalProperties.Clear();

            foreach (var property in element.Properties)
                this.InternalProperties.Add(new Property { Name = property.Key, Value = GetRuntimeValue(property.Value) });

            this.children.Clear();

            foreach (var childElementPair in element)
            {
                // Each child is rebuilt by the serialization element itself. Its Id comes from the
                // dictionary key, so Guid.Empty there would throw in the Id setter. Its Parent is
                // set directly, without the checks in Add.
                var child = (MetadataElement)childElementPair.Value.DeserializeTarget();
                child.Id = childElementPair.Key;
                child.Parent = this;
                this.children.Add(child);
            }

            this.InternalPolicies.Clear();

            foreach (var policy in element.Policies)
                this.InternalPolicies.Add((Policy)policy);
        }
    }
}
