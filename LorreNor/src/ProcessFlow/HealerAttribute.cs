using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Указывает, что тип является лекарем рабочих процессов.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class HealerAttribute : Attribute
	{
		/// <summary>
		/// Name has a public setter, so it is set as a named argument in the attribute, such as
		/// Name = "...", and may be left null.
		/// </summary>
		private string name;
		private string ufName;
		private string description;

		/// <summary>
		/// Получает или устанавливает имя лекаря.
		/// </summary>
		/// <value>
		/// Имя лекаря.
		/// </value>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Получает имя функциональности, для которой предназначен лекарь.
		/// </summary>
		/// <value>
		/// Имя функциональности, для которой предназначен лекарь.
		/// </value>
		public string UfName
		{
			get { return this.ufName; }
			private set { this.ufName = value; }
		}

		/// <summary>
		/// Получает описание лекаря.
		/// </summary>
		/// <value>
		/// Описание лекаря.
		/// </value>
		public string Description
		{
			get { return this.description; }
			private set { this.description = value; }
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="HealerAttribute"/>.
		/// </summary>
		/// <param name="ufName">Имя функциональности, для которой предназначен лекарь.</param>
		/// <param name="description">Описание лекаря.</param>
		public HealerAttribute(string ufName, string description)
		{
			// Null, empty and whitespace-only names are rejected here, when the attribute is
			// built, so UfName and Description are never blank in a built instance.
			if (String.IsNullOrWhiteSpace(ufName))
				throw new ArgumentException("ufName is null or whitespace.", "ufName");
			if (String.IsNullOrWhiteSpace(description))
				throw new ArgumentException("description is null or whitespace.", "description");

			this.UfName = ufName;
			this.Description = description;
		}
	}
}
