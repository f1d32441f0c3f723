using Zenmeza.Diagnostics;

namespace LorreNor.Diagnostics
{
	/// <summary>Базовый класс для тестовых блоков.</summary>
	public abstract class CommonProfilingUnit : ProfilingUnit
	{
		/// <summary>Creates an instance</summary>
		public static TUnit Build<TUnit>() where TUnit : CommonProfilingUnit
		{
			// Instances come from ProfilingFactory, and the protected constructor limits direct
			// creation to subclasses.
			return ProfilingFactory.GetUnit<TUnit>();
		}

		protected CommonProfilingUnit()
		{
		}
	}
}
