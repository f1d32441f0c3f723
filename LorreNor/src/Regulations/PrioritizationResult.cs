using System;



namespace LorreNor.Regulations
{
	/// <summary>
	/// Результат вычисления плановых показателей
	/// </summary>
	public class PrioritizationResult
	{
		/// <summary>
		/// Дедлайн регламента
		/// </summary>
		public DateTime RegulationDeadline { get; internal set; }


		/// <summary>
		/// Требуемое для соблюдения регламента ускорение
		/// </summary>
		public TimeSpan RegulationAccelerationTime { get; internal set; }



		/// <summary>
		/// Плановая дата старта задачи
		/// </summary>
		public DateTime TaskPlannedStartTime { get; internal set; }

		/// <summary>
		/// Плановая дата завершения задачи
		/// </summary>
		public DateTime TaskDeadline { get; internal set; }

		/// <summary>
		/// Требуемое для достижения планового срока задачи ускорение
		/// </summary>
		public TimeSpan TaskAccelerationTime { get; internal set; }
	}
}
