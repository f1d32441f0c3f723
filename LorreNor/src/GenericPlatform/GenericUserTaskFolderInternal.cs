using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Описывает реализацию контейнера задачи.
    /// </summary>
    /// <remarks>Класс наследует абстрактный класс и реализует требуемые методы.</remarks>
    [Serializable]
    internal sealed class GenericUserTaskFolderInternal : GenericUserTaskFolder, IEquatable<GenericUserTaskFolderInternal>
    {
        /// <summary>
        /// The single hierarchy root. It is built in the static constructor so it exists before any
        /// other member is used.
        /// </summary>
        internal static readonly GenericUserTaskFolderInternal Root;

        /// <summary>
        /// The key and value are the same instance. Equality ignores case and compares only
        /// DisplayName, so the dictionary holds at most one child folder per name.
        /// </summary>
        private readonly ConcurrentDictionary<GenericUserTaskFolderInternal, GenericUserTaskFolderInternal> childFolders;
        private readonly ConcurrentDictionary<GenericUserTaskNodeInternal, GenericUserTaskNodeInternal> childTasks;
        /// <summary>
        /// Not readonly because SetAddress can replace it. Children made by CreateChildFolder start
        /// with a null address.
        /// </summary>
        private string address;

        static GenericUserTaskFolderInternal()
        { 
            // An explicit static constructor removes beforefieldinit, so Root is set exactly on
            // the first access to the type.
            GenericUserTaskFolderInternal.Root = new GenericUserTaskFolderInternal();
        }

        /// <summary>
        /// The root has no parent and uses the empty policy and a fixed catalog address.
        /// </summary>
        private GenericUserTaskFolderInternal() : 
            this(null, "Root", "Root", 0, GenericUserTaskAvailabilityStatus.Available, GenericUserTaskPolicy.Empty, "logicalCatalog://SystemCatalog/CSC/UiUnitFolders/PublishedTaskFolderUiUnits/Root") { }

        internal GenericUserTaskFolderInternal(GenericUserTaskFolderInternal parentFolder, string displayName, string description, int order,
            GenericUserTaskAvailabilityStatus availabilityStatus, GenericUserTaskPolicy policy, string address)
            : base(parentFolder, displayName, description, order, availabilityStatus, policy)
        {
            this.ParentFolder = parentFolder;
            this.childFolders = new ConcurrentDictionary<GenericUserTaskFolderInternal, GenericUserTaskFolderInternal>();
            this.childTasks = new ConcurrentDictionary<GenericUserTaskNodeInternal, GenericUserTaskNodeInternal>();
            this.address = address;
        }

        internal override string Address => this.address;

        internal GenericUserTaskFolderInternal ParentFolder { get; }
   
        /// <summary>
        /// Устанавливает адрес этого репозитория
        /// </summary>
        /// <param name="newAddress">новый адрес</param>
        public void SetAddress(string newAddress)
        {
            this.address = newAddress;
        }

        /// <summary>
        /// Создаёт экземпляр класса контейнера.
        /// </summary>
        /// <param name="displayName">Имя элемента для отображения.</param>
        /// <param name="description">Описание контейнера.</param>
        /// <param name="order">Порядок расположения элемента.</param>
        /// <param name="policy">Политика использования контейнера.</param>
        internal GenericUserTaskFolderInternal CreateChildFolder(string displayName, string description, int order, GenericUserTaskPolicy policy)
        {
            // This repeats the base constructor's name check so bad input fails before any object
            // is built.
            if (string.IsNullOrWhiteSpace(displayName)) throw new ArgumentException("Value cannot be null or whitespace.", nameof(displayName));
            if (policy == null) throw new ArgumentNullException(nameof(policy));

            // New folders always start as Available, with a null address.
            GenericUserTaskFolderInternal result = new GenericUserTaskFolderInternal(this, displayName, description, order, GenericUserTaskAvailabilityStatus.Available, policy, null);

            // The return value is ignored. Either way existFolder ends up holding the registered
            // folder, either this new one or the same-named folder already present.
            this.TryAddChildFolder(result, out GenericUserTaskFolderInternal existFolder);

            // Returns the existing folder on a name clash, ignoring differences in case. In that
            // case the given description, order and policy are dropped.
            return existFolder;
        }

        /// <summary>
        /// Возвращает дочерние контейнеры.
        /// </summary>
        internal IEnumerable<GenericUserTaskFolderInternal> GetChildFolders() => this.childFolders.Values;

        /// <summary>
        /// A live view over the concurrent dictionary. Enumerating it does not throw if children
        /// are added at the same time.
        /// </summary>
        internal IEnumerable<GenericUserTaskNodeInternal> GetChildTasks() => this.childTasks.Values;

        /// <summary>
        /// Пытается добавить дочерний узел задачи к данному контейнеру.
        /// </summary>
        /// <param name="newNode">Новый узел задачи.</param>
        /// <param name="registeredNode">Зарегистрированный узел.</param>
        internal bool TryAddChildTask(GenericUserTaskNodeInternal newNode, out GenericUserTaskNodeInternal registeredNode)
        {
            if (newNode == null) throw new ArgumentNullException(nameof(newNode));
            // Both parent links are checked, so a node built for another folder cannot be attached
            // here.
            if (newNode.ParentFolder != this) throw new ArgumentException("Данный узел создавался из другого родителя", nameof(newNode));
            if (newNode.Parent != this) throw new ArgumentException("Нельзя добавить элемент т.к. он принадлежит другому родителю", nameof(newNode));           

            // GetOrAdd decides atomically which instance wins. Only the winner goes on to be
            // registered in storage.
            registeredNode = this.childTasks.GetOrAdd(newNode, newNode);

            // A reference check is used because a different instance that compares equal counts as
            // a duplicate.
            if (!object.ReferenceEquals(registeredNode, newNode)) return false; 

            // Storage and lifetime registration run only for the winning instance, so each node is
            // registered once.
            GenericUserTaskStorage.Storage.AddChildTask(this, registeredNode);
            newNode.LifetimeContext.AddTask(registeredNode);

            return true;
        }

        /// <summary>
        /// Пытается добавить дочерний контейнер к данному контейнеру.
        /// </summary>
        /// <param name="newFolder">Новый контейнер.</param>
        /// <param name="registeredFolder">Зарегистрированный контейнер.</param>
        internal bool TryAddChildFolder(GenericUserTaskFolderInternal newFolder, out GenericUserTaskFolderInternal registeredFolder)
        {
            if (newFolder == null) throw new ArgumentNullException(nameof(newFolder));
            if (newFolder.ParentFolder != this) throw new ArgumentException("Данный узел создавался из другого родителя", nameof(newFolder));

            // When two threads race on the same name, only one instance is inserted. The loser
            // gets the winner back and returns false.
            registeredFolder = this.childFolders.GetOrAdd(newFolder, newFolder);

            if (!object.ReferenceEquals(registeredFolder, newFolder)) return false;

            GenericUserTaskStorage.Storage.AddChildFolder(this, registeredFolder);

            return true;
        }

        /// <summary>
        /// Сравнение по ссылке на объект текущего экземпляра с указанным объектом.
        /// </summary>
        /// <param name="left">Текущий объект.</param>
        /// <param name="right">Сравниваемый объект.</param>
        /// <returns>True - если ссылка указывает на тот же объект, иначе - False.</returns>
		public static bool operator ==(GenericUserTaskFolderInternal left, GenericUserTaskFolderInternal right)
		{
			// Goes through object.Equals, so null operands are handled and Equals decides the
			// result. Despite the comment, this compares names, not references.
			return object.Equals(left, right);
		}

        /// <summary>
        /// Сравнение по ссылке на объект текущего экземпляра с указанным объектом.
        /// </summary>
        /// <param name="left">Текущий объект.</param>
        /// <param name="right">Сравниваемый объект.</param>
        /// <returns>True - если ссылка не указывает на тот же объект, иначе - False.</returns>
		public static bool operator !=(GenericUserTaskFolderInternal left, GenericUserTaskFolderInternal right)
		{
			return !object.Equals(left, right);
		}

        /// <summary>
        /// Определяет, равен ли заданный объект текущему экземпляру Object.
        /// </summary>
        /// <param name="obj">Сравниваемый объект.</param>
        /// <returns>true, если obj является тем же<see langword="объектом" />, иначе — false.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (object.ReferenceEquals(this, obj)) return true;         

            // Any other type is unequal. The same type falls through to the name comparison.
            return (obj is GenericUserTaskFolderInternal result) ? this.Equals(result) : false;
        }

        /// <summary>
        /// Возвращает хэш-код для текущего экземпляра
        /// </summary>
        /// <returns>32-разрядное целое, представляющее значение данного экземпляра.</returns>
        public override int GetHashCode()
        {
            // Must match Equals, which ignores case. For example, "Reports" and "REPORTS" hash
            // alike and count as one key in childFolders.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.DisplayName);
        }

        /// <summary>
        /// Определяет, равен ли заданный объект текущему экземпляру GenericUserTaskFolderInternal.
        /// </summary>
        /// <param name="other">Сравниваемый объект.</param>
        /// <returns>true, если obj является тем же<see langword="объектом" />, иначе — false.</returns>
        public bool Equals(GenericUserTaskFolderInternal other)
        {
            if ((object)other == null) return false;

			if (object.ReferenceEquals(this, other)) return true;

            // Only the display name counts. The parent, address and policy are not compared, which
            // is why folders are unique only among the children of one parent.
            return string.Equals(this.DisplayName, other.DisplayName, StringComparison.OrdinalIgnoreCase);
        }
    }
}
