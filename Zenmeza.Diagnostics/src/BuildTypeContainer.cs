using System;
using System.Reflection.Emit;

namespace Zenmeza.Diagnostics
{
	/// <summary>
	/// Класс контейнер для создания TypeBuilder.
	/// </summary>
	internal class BuildTypeContainer : ValidateTypeContainer
	{
		/// <summary>
		/// Required and checked for null, because the build emits the unit type into this module.
		/// </summary>
		private readonly ModuleBuilder moduleBuilder;

        /// <summary>
        /// Конструктор класса для создания контейнера для TypeBuilder.
        /// </summary>
        /// <param name="profilingRuntime">Профилирующая часть.</param>
		/// <param name="index">Индекс.</param>
		/// <param name="unitBaseType">Тип.</param>
		/// <param name="moduleBuilder">Создатель модуля.</param>
		public BuildTypeContainer(IProfilingRuntime profilingRuntime, int index, Type unitBaseType, ModuleBuilder moduleBuilder)
            : base(profilingRuntime, index, unitBaseType, ActionType.BuildProfilingUnit)
		{
			if (moduleBuilder == null)
				throw new ArgumentNullException("moduleBuilder");
			this.moduleBuilder = moduleBuilder;
		}

		public ModuleBuilder Builder
		{
            get { return moduleBuilder; }
		}
	}
}
