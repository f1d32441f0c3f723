using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using LorreNor.ProcessFlow.Helpers;
using LorreNor.ProcessFlow.Serialization;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Описывает конфигурационный элемент для движка процессов.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("{GetType().Name}: {Name},{Id}")]
	public abstract class MetadataElement : ISupportsSerialization
	{
		private static readonly MetadataElement[] EmptyArray = new MetadataElement[0];
		private static readonly MetadataElementNameEqualityComparer NameEqualityComparer = new MetadataElementNameEqualityComparer();
		private Guid id = Guid.Empty;
		[NonSerialized]
		private Lazy<Property> nameProperty;
		[NonSerialized]
		private Lazy<Property> descriptionProperty;
		[NonSerialized]
		private Lazy<Property> isDisabledProperty;

		private readonly List<MetadataElement> children = new List<MetadataElement>();

		private readonly Lazy<PropertyCollection> properties = new Lazy<PropertyCollection>();
		private readonly Lazy<PolicyCollection> policies = new Lazy<PolicyCollection>();
		protected bool IsInvisibleInPath;

		/// <summary>
		/// Создает экземпляр класса <see cref="MetadataElement"/>.
		/// </summary>
		protected MetadataElement()
		{
			id = Guid.NewGuid();
			// Properties are not created here. The first access to Name, Description or IsDisabled
			// adds them to the collection, so a fresh element has an empty Properties dictionary.
			UpdatePropertiesCache();
		}

		/// <summary>
		/// Получает идентификатор элемента метаданных.
		/// </summary>
		public Guid Id
		{
			get { return id; }
			// Guid.Empty is reserved to mean "no parent" in ParentId, so it is rejected as an
			// element id.
			internal set
			{
				if (value == Guid.Empty)
					throw new ArgumentException(string.Format("Идентификатор [{0}] не допустим.", Guid.Empty));
				id = value;
			}
		}

		/// <summary>
		/// Получает или задает наименование элемента метаданных.
		/// </summary>
		public string Name
		{
			get
			{
				return GetPropertyValue<string>(nameProperty);
			}
			internal set
			{
				SetPropertyValue(nameProperty, value);
			}
		}

		/// <summary>
		/// Получает или задает описание элемента метаданных.
		/// </summary>
		public string Description
		{
			get
			{
				return GetPropertyValue<string>(descriptionProperty);
			}
			internal set
			{
				SetPropertyValue(descriptionProperty, value);
			}
		}

		/// <summary>
		/// Получает или задает значение, определяющее, отключен ли данный элемент метаданных.
		/// </summary>
		public bool IsDisabled
		{
			get
			{
				return GetPropertyValue<bool>(isDisabledProperty);
			}
			internal set
			{
				SetPropertyValue(isDisabledProperty, value);
			}
		}

		/// <summary>
		/// Получает или задает ссылку на родительский элемент.
		/// </summary>
		public MetadataElement Parent { get; private set; }

		/// <summary>
		/// Получает идентификатор родительского элемента, если Parent равен null возвращает Empty.
		/// </summary>
		public Guid ParentId
		{
			get
			{
				return Parent != null ? Parent.Id : Guid.Empty;
			}
		}

		/// <summary>
		/// Получает коллекции политик обьекта.
		/// </summary>
		public IDictionary<Type, Policy> Policies
		{
			get
			{
				return policies.Value.InternalDictionary;
			}
		}

		/// <summary>
		/// Получает коллекцию свойств обьекта.
		/// </summary>
		public IDictionary<string, Property> Properties
		{
			get
			{
				return properties.Value.InternalDictionary;
			}
		}

		/// <summary>
		/// Получает дочерние элементы.
		/// </summary>
		public IEnumerable<MetadataElement> Children
		{
			get
			{
				return new ReadOnlyList<MetadataElement>(children);
			}
		}

		/// <summary>
		/// Получает список родительских элементов.
		/// </summary>
		public IList<MetadataElement> Ascendants
		{
			get
			{
				return GetScanScope(ScanScope.InAscendant).ToList();
			}
		}

		/// <summary>
		/// Получает список дочерних элементов.
		/// </summary>
		public IList<MetadataElement> Descendants
		{
			get
			{
				return GetScanScope(ScanScope.InDescendant).ToList();
			}
		}

		// Внутренний интерфейс
		internal PropertyCollection InternalProperties
		{
			get
			{
				return properties.Value;
			}
		}

		internal PolicyCollection InternalPolicies
		{
			get
			{
				return policies.Value;
			}
		}

		internal List<MetadataElement> InternalChildren
		{
			get
			{
				return children;
			}
		}

		/// <summary>
		/// Возвращает DomainItemDescriptor текущего элемента или его родителей.
		/// </summary>
		public DomainItemDescriptor DomainItemDescriptor
		{
			get
			{
				// First throws InvalidOperationException when no DomainItemDescriptor child is
				// found in this element or any ascendant.
				return this.GetTypedChilds<DomainItemDescriptor>(ScanScope.InCurrent | ScanScope.InAscendant).First();
			}
		}

		/// <summary>
		/// Возвращает DomainItemDescriptor корневого элемента (ModelVersion).
		/// </summary>
		public DomainItemDescriptor RootDomainItemDescriptor
		{
			get
			{
				return this.GetTypedChilds<DomainItemDescriptor>(ScanScope.InRoot).First();
			}
		}

		protected Property PropertyFactory<TProperty>(string name, TProperty value)
		{
			Property property = null;
			// Reuses an existing property of the same name instead of adding a second one. A null
			// value is reset to default(TProperty) first, so a null string stays null while a null
			// bool becomes false.
			if (properties.Value.TryGet(name, out property))
			{
				if (ReferenceEquals(property.Value, null))
				{
					property.Value = default(TProperty);
				}
				// Если уже создано свойство, его тип должен соответствовать TProperty.
				if (!ReferenceEquals(property.Value, null) && !(property.Value is TProperty))
					throw new InvalidOperationException(string.Format("Не удалось создать свойство [{0}] с типом [{1}]: свойство создано и имеет тип [{2}].", name, typeof(TProperty), property.Value.GetType()));
				return property;
			}

			property = PropertyHelper.CreateProperty<TProperty>(name, value);
			properties.Value.Add(property);
			return property;
		}

		private Property NameFactory()
		{
			return PropertyFactory<string>("Name", string.Empty);
		}

		private Property DescriptionFactory()
		{
			return PropertyFactory<string>("Description", string.Empty);
		}

		private Property IsDisabledFactory()
		{
			return PropertyFactory<bool>("IsDisabled", false);
		}

		/// <summary>
		/// Ленивое обновление кэша свойств класса.
		/// </summary>
		internal void UpdatePropertiesCache()
		{
			// Each field is created lazily because the factory looks the property up by name in
			// the collection. Replacing the collection contents (deserialization,
			// ImposeFromSerializationElement) must be followed by a fresh cache, or getters keep
			// reading the old Property object.
			nameProperty = new Lazy<Property>(NameFactory);
			descriptionProperty = new Lazy<Property>(DescriptionFactory);
			isDisabledProperty = new Lazy<Property>(IsDisabledFactory);
			UpdatePropertiesCacheOverride();
		}

		protected virtual void UpdatePropertiesCacheOverride()
		{
			
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			// The lazy fields are NonSerialized and come back null after binary deserialization.
			// Rebuilding them must happen before any subclass hook that reads Name or other cached
			// properties.
			UpdatePropertiesCache();
			OnDeserializedOverride(context);
		}

		/// <summary>
		/// Пользователь может переопределить для реализации своих действий после десериализации.
		/// </summary>
		protected virtual void OnDeserializedOverride(StreamingContext context)
		{
			
		}

		/// <summary>
		/// Getter для указанного свойства
		/// </summary>
		protected static TProperty GetPropertyValue<TProperty>(Lazy<Property> property)
		{
			return (TProperty)property.Value.Value;
		}

		/// <summary>
		/// Setter для указанного свойства
		/// </summary>
		protected static void SetPropertyValue(Lazy<Property> property, object value)
		{
			property.Value.Value = value;
		}

		/// <summary>
		/// Добавляет новый элемент.
		/// </summary>
		internal virtual MetadataElement Add(MetadataElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element", "element is null.");
			// An element can have only one parent. Detach it with ClearParent before adding it
			// elsewhere. The ParentId check cannot fail once Parent is null.
			if (element.Parent != null)
				throw new InvalidOperationException();
			if (element.ParentId != Guid.Empty)
				throw new InvalidOperationException();

			children.Add(element);
			element.Parent = this;

			return element;
		}

		internal virtual void AddRange(IEnumerable<MetadataElement> elements)
		{
			if (elements == null)
				throw new ArgumentNullException("elements", "element is null.");
			// Триггерим перечисление коллекции (внутри цикл).
			List<MetadataElement> list = new List<MetadataElement>(elements);

			// All items are checked before any are attached, so a failure leaves children
			// unchanged. Duplicates within the list itself are not detected.
			foreach (MetadataElement item in list)
			{
				if (item.Parent != null)
					throw new InvalidOperationException();
				if (item.ParentId != Guid.Empty)
					throw new InvalidOperationException();
			}
			children.AddRange(list);
			foreach (MetadataElement item in list)
			{
				item.Parent = this;
			}
		}

		internal void ClearParent()
		{
			Parent = null;
		}

		internal virtual void Merge(MetadataElement element)
		{
			MergePolicies(element.InternalPolicies);
			MergeChildren(element.Children);
		}

		protected void MergePolicies(PolicyCollection policiesToMerge)
		{
			if (ReferenceEquals(policiesToMerge, null))
				throw new ArgumentNullException("policiesToMerge");

			foreach (KeyValuePair<Type, Policy> pair in policiesToMerge.InternalDictionary)
			{
				// When both sides have a policy of the same type, the one already on this element
				// wins.
				if (Policies.ContainsKey(pair.Key))
				{
					// Игнорируем текущую политику!
				}
				else
					InternalPolicies.Add(pair.Value);
			}
		}

		protected void MergeChildren(IEnumerable<MetadataElement> childrenToMerge)
		{
			foreach (var child in childrenToMerge)
			{
				// Children are matched by Id, not by name. An unmatched child is moved from the
				// source element into this one, so the source tree loses it.
				var mergaTargetChild = InternalChildren.FirstOrDefault(c => c.Id.Equals(child.Id));
				if (ReferenceEquals(mergaTargetChild, null))
				{
					child.ClearParent();
					Add(child);
				}
				else
					mergaTargetChild.Merge(child);
			}
		}

		protected void SetSingleTypedChild<TChild>(TChild child)
			where TChild : MetadataElement
		{
			if (ReferenceEquals(child, null))
				throw new ArgumentNullException("child");
			var oldChild = (TChild)children.FirstOrDefault(c => c is TChild);
			if (!ReferenceEquals(oldChild, null))
			{
				children.Remove(oldChild);
				oldChild.ClearParent();
			}
			children.Add(child);
			child.Parent = this;
		}

		protected TChild GetSingleTypedChild<TChild>()
			where TChild : MetadataElement
		{
			// SingleOrDefault throws if more than one child of TChild is present.
			return (TChild)children.SingleOrDefault(c => c is TChild);
		}

		protected TChild GetOrCreateSingleTypedChild<TChild>(Func<TChild> factory)
			where TChild : MetadataElement
		{
			TChild child = GetSingleTypedChild<TChild>();
			if (!ReferenceEquals(child, null))
				return child;
			if (ReferenceEquals(factory, null))
				throw new ArgumentNullException("factory");

			child = factory();
			children.Add(child);
			child.Parent = this;
			return child;
		}

		[Flags]
		public enum ScanScope
		{
			/// <summary>
			/// Сканируем элемент.
			/// </summary>
			InCurrent = 1 << 0,
			/// <summary>
			/// Сканируем родительский элемент.
			/// </summary>
			InParent = 1 << 1,
			/// <summary>
			/// Сканируем родительские элементы – текущие элементы в объектной иерархии (т.е. родитель, его родитель, родитель родителя текущего родителя, и т.д.).
			/// </summary>
			InAscendant = 1 << 2,
			/// <summary>
			/// Сканируем дочерние элементы.
			/// Данная область не включает элемент.
			/// </summary>
			InChilds = 1 << 3,
			/// <summary>
			/// Сканируем дочерние элементы и их дочерние элементы.
			/// Данная область не включает элемент.
			/// </summary>
			InDescendant = 1 << 4,
			/// <summary>
			/// Сканируем корневой элемент.
			/// </summary>
			InRoot = 1 << 5
		}

		/// <summary>
		/// Сканируем элементы.
		/// </summary>
		private IEnumerable<MetadataElement> GetScanScope(ScanScope scanScope)
		{
			// Results come in a fixed order: self, then children in depth-first pre-order, then
			// parent, then ascendants nearest first, then root. For a chain root→a→b seen from b
			// with InCurrent|InAscendant, this yields b, a, root. Path builders reverse that.
			if ((scanScope & ScanScope.InCurrent) == ScanScope.InCurrent)
				yield return this;

			if (((scanScope & ScanScope.InChilds) == ScanScope.InChilds) || 
				((scanScope & ScanScope.InDescendant) == ScanScope.InDescendant))
			{
				foreach (var child in children)
				{
					yield return child;
					if ((scanScope & ScanScope.InDescendant) == ScanScope.InDescendant)
					{
						foreach (var descendant in child.GetScanScope(ScanScope.InDescendant))
							yield return descendant;
					}
				}
			}

			var parent = this;
			// InParent and InAscendant share the cursor, so together they yield the parent once
			// and then continue above it.
			if ((scanScope & ScanScope.InParent) == ScanScope.InParent)
			{
				if (parent.Parent != null)
				{
					parent = parent.Parent;
					yield return parent;
				}
			}

			if ((scanScope & ScanScope.InAscendant) == ScanScope.InAscendant)
			{
				for (; ;)
				{
					if (parent.Parent != null)
					{
						parent = parent.Parent;
						yield return parent;
					}
					else
						break;
				}
			}

			if ((scanScope & ScanScope.InRoot) == ScanScope.InRoot)
			{
				// With InAscendant the root has already been yielded as the last ascendant, so it
				// is not repeated.
				if ((scanScope & ScanScope.InAscendant) == ScanScope.InAscendant)
					yield break;
				// With InParent, when the parent was itself the root it has already been yielded.
				if ((scanScope & ScanScope.InParent) == ScanScope.InParent && parent.Parent == null)
					yield break;

				while (parent.Parent != null)
					parent = parent.Parent;

				yield return parent;
			}
		}

		/// <summary>
		/// Поиск требуемых элементов метаданных.
		/// </summary>
		/// <typeparam name="TType">Тип элемента.</typeparam>
		/// <param name="scanScope">Область поиска.</param>
		/// <returns>Сходства с иерархией сущностей.</returns>
		public IEnumerable<TType> GetTypedChilds<TType>(ScanScope scanScope)
		{
			// This looks at the children of every scanned element, not the scanned elements
			// themselves. InCurrent searches direct children, and InRoot searches the root's
			// children.
			var result = from level in GetScanScope(scanScope)
						 from i in level.children
						 where i is TType
						 select (TType)(object)i;
			return result;
		}

		/// <summary>
		/// Поиск требуемых элементов метаданных.
		/// </summary>
		/// <typeparam name="TType">Тип элемента.</typeparam>
		/// <param name="scanScope">Область поиска.</param>
		/// <param name="predicate">Предикат по результату.</param>
		/// <returns>Сходства с иерархией сущностей.</returns>
		public IEnumerable<TType> GetTypedChilds<TType>(ScanScope scanScope, Func<TType, bool> predicate)
		{
			var result = from level in GetScanScope(scanScope)
						 from i in level.children
						 where i is TType && predicate((TType)(object)i)
						 select (TType)(object)i;
			return result;
		}

		/// <summary>
		/// Ищет в этом элементе и всех родительских элементах первый элемент искомого типа с начала иерархии, начиная с корня.
		/// </summary>
		/// <typeparam name="TAscendant">Искомый тип.</typeparam>
		/// <param name="throwOnNotFound">Если true бросает исключение, в случае если не был найден родитель с искомым типом.</param>
		public TAscendant GetLastAscendantOf<TAscendant>(bool throwOnNotFound = true)
			where TAscendant : MetadataElement
		{
			MetadataElement current = this;
			// The loop keeps overwriting, so the match furthest from this element (closest to the
			// root) wins. This element counts only when no ascendant matches.
			TAscendant ascendant = this as TAscendant;

			while (current.Parent != null)
			{
				if (current.Parent is TAscendant)
					ascendant = (TAscendant)current.Parent;
				current = current.Parent;
			}

			if (ReferenceEquals(ascendant, null) && throwOnNotFound)
				throw new InvalidOperationException(string.Format("Искомый элемент типа [{0}] не найден в дереве элементов.", typeof(TAscendant)));

			return ascendant;
		}

		/// <summary>
		/// Возвращает корневой элемент иерархии.
		/// </summary>
		public MetadataElement GetRoot()
		{
			MetadataElement current = this;

			while (current.Parent != null)
			{
				current = current.Parent;
			}

			return current;
		}

		/// <summary>
		/// Возвращает элементы метаданных по имени. Имена разделены '/'
		/// </summary>
		public IEnumerable<MetadataElement> GetElements(string path)
		{
			if (string.IsNullOrEmpty(path))
				throw new ArgumentException(@"path is null or empty.", "path");
			// Paths are relative to this element. A trailing '/' returns nothing, because the
			// empty remainder stops the search.
			if (path[0] == '/')
				throw new ArgumentException(@"Путь при поиске элемента не может начинаться со '/'.", "path");

			return GetElements(path, 0);
		}

		private IEnumerable<MetadataElement> GetElements(string path, int position)
		{
			if (string.IsNullOrEmpty(path))
				return EmptyArray;
			if (!(position < path.Length))
				return EmptyArray;

			var	index = path.IndexOf('/', position);
			if (index < 0)
			{
				var nameElement = path.Substring(position);
				return children.Where(i => i.Name == nameElement).ToList();
			}
			else
			{
				var nameElement = path.Substring(position, index - position);
				position = (index + 1);
				// Only the first child with a matching intermediate name is followed, even when
				// siblings share the name. The last segment returns all matches. Name comparison
				// is ordinal and case-sensitive, while Validate treats names case-insensitively.
				foreach (var item in children.Where(i => i.Name == nameElement))
					return item.GetElements(path, position);
				return EmptyArray;
			}
		}

		/// <summary>
		/// Получает путь объекта, включая объект концепции.
		/// </summary>
		/// <param name="skipRoot">Получить путь относительно корневого объекта или включая его.</param>
		/// <param name="skipSelf">Пропустить текущий элемент в создании пути.</param>
		public string GetPath(bool skipRoot = true, bool skipSelf = false)
		{
			var result = new StringBuilder(1024);
			var ss = skipSelf ? ScanScope.InAscendant : (ScanScope.InCurrent | ScanScope.InAscendant);
			// Elements with IsInvisibleInPath are skipped before skipRoot is consumed, so the
			// first visible element is dropped rather than the actual root. Example: a visible
			// root R with child A gives "A", and with skipRoot false gives "R/A".
			foreach (var element in GetScanScope(ss).Reverse())
			{
				if (element.IsInvisibleInPath) continue;
				if (skipRoot)
				{
					skipRoot = false;
					continue;
				}
				result.Append(element.Name);
				result.Append('/');
			}
			//Remove last '/'
			if (result.Length > 0)
				result.Length -= 1;
			return result.ToString();
		}

		/// <summary>
		/// Получает полный путь объекта, включая концепцию и модели, в которые входит объект.
		/// </summary>
		/// <param name="useRootDomainItem">Вычислять полный путь относительно корневого элемента, или же от первой встреченной концепции снизу.</param>
		public string GetFullPath(bool useRootDomainItem = true)
		{
			var result = new StringBuilder(1024);
			// Both branches throw when no descriptor is found. The result has the form "<group
			// path>/<visible names from root>". The root is always included here.
			if (useRootDomainItem)
				result.Append(RootDomainItemDescriptor.DomainGroupDescriptor.Path);
			else
				result.Append(this.DomainItemDescriptor.DomainGroupDescriptor.Path);
			result.Append('/');
			foreach (var element in GetScanScope(ScanScope.InCurrent | ScanScope.InAscendant).Reverse())
			{
				if (element.IsInvisibleInPath) continue;
				result.Append(element.Name);
				result.Append('/');
			}
			//Remove last '/'
			if (result.Length > 0)
				result.Length -= 1;
			return result.ToString();
		}

		/// <summary>
		/// Возвращает путь до элемента метаданных, содержащего текущий в каталоге логики.
		/// </summary>
		public string GetLogicalCatalogPath()
		{
			// No separator is added, so the result begins with "logicalcatalog" immediately
			// followed by the group path.
			return "logicalcatalog" + GetFullPath(true);
		}

		#region Validate
		protected static Exception MakeExceptionFromList(List<MetadataValidationException> exList)
		{
			if (exList.Count == 1)
				return exList[0];
			if (exList.Count > 1)
				return new AggregateException(exList);
			// Returns null when there are no errors, and the public Validate relies on that to
			// report success.
			return null;
		}

		private void ValidateTree(List<MetadataValidationException> exList)
		{
			Validate(exList);
			foreach (var child in children)
				child.ValidateTree(exList);
		}

		/// <summary>
		/// Проверяет элемент метаданных и добавляет найденные ошибки в список.
		/// </summary>
		protected virtual void Validate(List<MetadataValidationException> exList)
		{
			if (string.IsNullOrWhiteSpace(Name))
				exList.Add(new MetadataValidationException(this, "Недопустимое имя элемента метаданных. Имя элемента не должно быть " +
																"null или состоять из пробелов."));
			// Name contains none of the characters that are invalid in file names, presumably
			// because the name is used as a path segment.
			exList.AddRange(
				Path.GetInvalidFileNameChars().Where(c => Name != null && Name.Contains(c)).Select(
					c =>
					new MetadataValidationException(this,
													string.Format("Недопустимый символ: [{0}] в имени: [{1}] элемента метаданных.", c, Name))));

			#region Find duplicate childs
			// Every member of a group whose names differ only in case is reported, not just the
			// extra ones. Null names group together.
			var duplicatingChilds = children.GroupBy(e => e.Name, StringComparer.OrdinalIgnoreCase).Where(g => g.Skip(1).Any()).SelectMany(g => g);

			exList.AddRange(duplicatingChilds.Select(duplicatingChild => new MetadataValidationException(duplicatingChild, "Имя элемента не является уникальным.")));
			#endregion

			#region Find invalid policy arguments
			exList.AddRange(Policies.Values.Where(p => !p.IsValidFor(this)).Select(p => new MetadataValidationException(this, string.Format("Политика [{0}] недопустима для данного элемента.", p.Name))));
			#endregion

			// Проверяет политики, за счет вывода нужных ошибок.
			foreach (var policy in policies.Value)
			{
				policy.Validate(this, exList);
			}
		}

		/// <summary>
		/// Выполняет проверку объектной модели на соответствие метаданным.
		/// </summary>
		/// <param name="ex">Сообщения об ошибках.</param>
		/// <param name="validateChilds">Проверять ли дочерние классы.</param>
		/// <returns>Возвращает true, если проверка прошла успешно, в противном случае - false.</returns>
		public bool Validate(out Exception ex, bool validateChilds = true)
		{
			var exList = new List<MetadataValidationException>();
			if (validateChilds)
				ValidateTree(exList);
			else
				Validate(exList);
			ex = MakeExceptionFromList(exList);
			return ex == null;
		}

		#endregion

		#region ISupportsSerialization

		/// <summary>
		/// Позволяет сериализовать объект только при определенных условиях. (Например, свойство имеют определенные значения).
		/// </summary>
		/// <param name="propertyName">Имя свойства.</param>
		/// <param name="propertyValue">Значение свойства.</param>
		protected virtual bool ShouldSerializeProperty(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case "Description":
					// Defaults are omitted from the output. Empty or whitespace descriptions and
					// false IsDisabled are not written, and they read back as default values.
					return !string.IsNullOrWhiteSpace(propertyValue as string);
				case "IsDisabled":
					return (bool)propertyValue;
				default:
					return true;
			}
		}

		public bool TryGetPolicy<TPolicy>(out TPolicy policy)
			where TPolicy : Policy
		{
			Policy p;
			if (!policies.Value.InternalDictionary.TryGetValue(typeof(TPolicy), out p))
			{
				policy = default(TPolicy);
				return false;
			}
			policy = (TPolicy)p;
			// A null stored under the key reports false even though the key exists.
			return !ReferenceEquals(policy, null);
		}

		/// <summary>
		/// Convert runtime value type to a serialization-supported type.
		/// </summary>
		/// <param name="runtimeValue">Original runtime value.</param>
		/// <returns>Value that could be safely serialized.</returns>
		private static object GetSerializationValue(object runtimeValue)
		{
			// Version is written as VersionString, and GetRuntimeValue reverses this on load.
			var version = runtimeValue as Version;
			return ReferenceEquals(version, null) ? runtimeValue : new VersionString(version);
		}

		/// <summary>
		/// Convert serialization value to a runtime one.
		/// </summary>
		/// <param name="serializationValue">Value that was safely serialized.</param>
		/// <returns>Runtime value type.</returns>
		private static object GetRuntimeValue(object serializationValue)
		{
			var version = serializationValue as VersionString;
			return ReferenceEquals(version, null) ? serializationValue : version.Value;
		}

		public Element GetSerializationElement()
		{
			// Children and properties are sorted by name so the output is stable between runs.
			// Children are keyed by Id, so ImposeFromSerializationElement can restore the ids.
			Element result = ElementHelper.PrepareForSerialization(new Element(this, children.OrderBy(c => c.Name ?? string.Empty).ToDictionary(c => c.Id, c => c.GetSerializationElement()))
			{
				Type = GetType().ToString(),
				Properties = (from p in Properties.Values
							  let name = p.Name
							  where ShouldSerializeProperty(name, p.Value)
							  orderby name ?? string.Empty
							  select p).ToDictionary(p => p.Name, p => GetSerializationValue(p.Value)),
				Policies = new Serialization.PolicyCollection(from p in InternalPolicies
												orderby p.Name ?? string.Empty
												select p)
			});

			// VerInfo: Выставить версию, если она есть.
			var mvElement = this.GetLastAscendantOf<ModelVersion>(false);
			if (!ReferenceEquals(mvElement, null))
				VerInfo.SetFrom(result, mvElement.Id.ToString());

			return result;
		}

		public void ImposeFromSerializationElement(Element element)
		{
			if (ReferenceEquals(element, null))
				throw new ArgumentNullException("element");

			element = ElementHelper.GetSafeElement(element);

			// Types are matched by their full name, so the element must be the exact runtime type,
			// not a base or derived type.
			if (!string.Equals(GetType().ToString(), element.Type))
				throw new InvalidOperationException(
					string.Format("Невозможно заполнить свойства элемента с типом [{0}] из сериализационного элемента для типа [{1}].", GetType(), element.Type));

			// Only Name and Description are checked here. IsDisabled or a subclass property may
			// already be cached and will point at a Property instance that the Clear below drops,
			// so its getter and setter keep using a detached object until UpdatePropertiesCache
			// runs again.
			if (nameProperty.IsValueCreated || descriptionProperty.IsValueCreated)
				throw new InvalidOperationException(
					string.Format("Невозможно заполнить свойства элемента с типом [{0}] из сериализационного элемента, поскольку свойства объекта уже созданы.", GetType()));

			InternalProperties.Clear();
			foreach (var p in element.Properties)
				InternalProperties.Add(new Property { Name = p.Key, Value = GetRuntimeValue(p.Value) });
			children.Clear();
			foreach (var item in element)
			{
				var meta = (MetadataElement)item.Value.DeserializeTarget();
				// The stored Id is applied before Add. Add fails if the deserialized element
				// already has a parent.
				meta.Id = item.Key;
				Add(meta);
			}
			InternalPolicies.Clear();
			foreach (var item in element.Policies)
				InternalPolicies.Add((Policy)item);
		}

		#endregion
		private sealed class MetadataElementNameEqualityComparer : IEqualityComparer<MetadataElement>
		{
			public bool Equals(MetadataElement x, MetadataElement y)
			{
				var xIsNull = ReferenceEquals(x, null);
				var yIsNull = ReferenceEquals(y, null);
				if (xIsNull && yIsNull)
					return true;
				if (xIsNull != yIsNull)
					return false;
				return string.Equals(x.Name, y.Name);
			}

			public int GetHashCode(MetadataElement obj)
			{
				// Null elements and null names hash to 0, consistent with Equals treating two
				// nulls as equal.
				return ReferenceEquals(obj, null) || ReferenceEquals(obj.Name, null) ? 0 : obj.Name.GetHashCode();
			}
		}
	}
}
