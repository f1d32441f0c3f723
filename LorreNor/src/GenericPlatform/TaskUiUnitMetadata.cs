using System;
using System.Diagnostics;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	/// <summary>Описание метаданных задачи.</summary>
	/// <remarks>
	/// <para>Описывает содержимое задачи без ссылок на типы платформы, так чтобы обеспечить возможность 
	/// сериализации экземпляров класса и их передачи по сети.</para>
	/// </remarks>
	[Serializable, DebuggerDisplay("{Name} ({DisplayName}): {LongKey}")]
	public class TaskUiUnitMetadata
	{
		/// <summary>
		/// With [Serializable] these private fields are the serialized state. Renaming or retyping
		/// them breaks reading instances serialized with the old fields. Every field is a string,
		/// number, bool or the enum, which keeps platform types out as the remark requires.
		/// </summary>
		string longKey;
		string name;
		string displayName;
		string unitAddress;
		string domainAddress;
		string authorizationContext;
		string parentGroupName;
		int order;
		TaskUiUnitThreadOption threadOption;
		bool isGroup;
		bool isActivatable;
		/// <summary>
		/// The unit type is kept as a full-name string rather than a Type, in line with the
		/// serialization remark.
		/// </summary>
		string unitTypeFullName;
		string parentLongKey;
		string unitProviderName;

		/// <summary>Создает экземпляр</summary>
		public TaskUiUnitMetadata(string name, string displayName, string unitAddress, string domainAddress, string authorizationContext, string parentGroupName, int order = 0)
		{
			// Only these seven values come from the constructor. LongKey, ParentLongKey,
			// UnitProviderName and UnitTypeFullName stay null, the flags false and ThreadOption
			// zero until set later. Name, the two addresses, AuthorizationContext and
			// ParentGroupName have private setters and stay fixed after construction.
			this.Name = name;
			this.DisplayName = displayName;
			this.UnitAddress = unitAddress;
			this.DomainAddress = domainAddress;
			this.AuthorizationContext = authorizationContext;
			this.ParentGroupName = parentGroupName;
			this.Order = order;
		}

		/// <summary>Полный ключ задачи.</summary>
		/// <remarks>
		/// <para>Формат: {1}.{2}.{3}/{4}, где item-1: тип задачи, item-2: пространство имен авторства задачи,
		/// item-3: Имя задачи, item-4: Домен задачи</para>
		/// </remarks>
		public string LongKey
		{
			// Assigned only from inside this assembly and null until then, as is ParentLongKey.
			get { return this.longKey; }
			internal set { this.longKey = value; }
		}

		/// <summary>Имя задачи в рамках её авторства.</summary>
		public string Name
		{
			get { return this.name; }
			private set { this.name = value; }
		}

		/// <summary>Отображаемое имя задачи.</summary>
		public string DisplayName
		{
			get { return this.displayName; }
			internal set { this.displayName = value; }
		}

		/// <summary>Адрес QR где в рантайме будет находиться интерфейс задачи.</summary>
		public string UnitAddress
		{
			get { return this.unitAddress; }
			private set { this.unitAddress = value; }
		}

		/// <summary>Адрес QR где в рантайме будет размещаться объект домена задачи.</summary>
		public string DomainAddress
		{
			get { return this.domainAddress; }
			private set { this.domainAddress = value; }
		}

		/// <summary>Контекст авторизации раздела.</summary>
		public string AuthorizationContext
		{
			get { return this.authorizationContext; }
			private set { this.authorizationContext = value; }
		}

		/// <summary>Имя группы заданий.</summary>
		public string ParentGroupName
		{
			get { return this.parentGroupName; }
			private set { this.parentGroupName = value; }
		}

		/// <summary>Порядок сортировки заданий в группе.</summary>
		public int Order
		{
			get { return this.order; }
			// Order, ThreadOption, IsGroup and IsActivatable have public setters, so any holder of
			// the instance can change them.
			set { this.order = value; }
		}

		/// <summary>Опции управления потоками выполнения.</summary>
		public TaskUiUnitThreadOption ThreadOption
		{
			get { return threadOption; }
			set { threadOption = value;}
		}

		/// <summary>Контейнер задач?</summary>
		public bool IsGroup
		{
			get {return this.isGroup; }
			set {this.isGroup = value;}
		}

		/// <summary>Запуск разрешен?</summary>
		public bool IsActivatable
		{
			get { return this.isActivatable; }
			set { this.isActivatable = value; }
		}
		
		internal string UnitTypeFullName
		{
			get { return this.unitTypeFullName; }
			set { this.unitTypeFullName = value; }
		}

		/// <summary>Полный ключ родительской задачи.</summary>
		/// <remarks>
		/// <para>Формат: {1}.{2}.{3}/{4}, где item-1: тип задачи, item-2: пространство имен авторства задачи,
		/// item-3: Имя задачи, item-4: Домен задачи</para>
		/// </remarks>
		public string ParentLongKey
		{
			get { return this.parentLongKey; }
			internal set { this.parentLongKey = value; }
		}

		/// <summary>Имя UI-провайдера.</summary>
		public string UnitProviderName
		{
			get { return this.unitProviderName; }
			internal set { this.unitProviderName = value; }
		}
	}
}
