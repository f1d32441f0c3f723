using System;

namespace LorreNor.ProcessFlow.Healers
{
	/// <summary>
	/// Указывает модели процессов лечением для каких моделей является данный лекарь.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class HealerAppliesToModelAttribute : HealerAppliesToAttribute
	{
		/// <summary>
		/// Set only through the constructor, because attribute arguments are fixed at compile time.
		/// </summary>
		private string modelName;

		/// <summary>
		/// Возвращает имя модели процесса.
		/// </summary>
		/// <value>
		/// Имя модели процесса.
		/// </value>
		public string ModelName
		{
			get { return this.modelName; }
			private set { this.modelName = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HealerAppliesToModelAttribute"/> class.
		/// </summary>
		/// <param name="modelName">Name of the model that the healer applies to.</param>
		public HealerAppliesToModelAttribute(string modelName)
		{
			this.ModelName = modelName;
		}
	}
}
