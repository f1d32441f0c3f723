using System.Threading.Tasks;

namespace LorreNor.GenericPlatform
{
#pragma warning disable 618
	
	/// <summary>
	/// Класс, содержащий вспомогательные методы для работы с состояниями <see cref="TaskStatus"/>.
	/// </summary>
	internal static class TaskStatusHelper
	{
		/// <summary>
		/// Находит наибольшее состояние из двух переданных.
		/// </summary>
		/// <param name="status1">Первое состояние.</param>
		/// <param name="status2">Второе состояние.</param>
		public static TaskStatus MaxOf(TaskStatus status1, TaskStatus status2)
		{
			// Compares by the enum's numeric order, not by lifecycle meaning. When the values are
			// equal, status2 is returned.
			if (status1 > status2)
				return status1;
			return status2;
		}

		/// <summary>
		/// Находит наибольшее состояние из двух переданных.
		/// </summary>
		/// <param name="status1">Первое состояние.</param>
		/// <param name="status2">Второе состояние.</param>
		public static TaskStatus Max(this TaskStatus status1, TaskStatus status2)
		{
			// Extension form of MaxOf, e.g. a.Max(b) == MaxOf(a, b).
			return MaxOf(status1, status2);
		}
	}
}
