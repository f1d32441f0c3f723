using System;



namespace LorreNor.Regulations
{
	/// <summary>
	/// Алгоритмы приоритизации регламентируемых задач
	/// </summary>
	public static class RegulationPrioritizationAlgorithms
	{
		/// <summary>
		/// Рассчитывает плановые показатели
		/// </summary>
		/// <param name="task">Задача</param>
		/// <param name="complianceInfo">Информация о соблюдении регламента</param>
		/// <returns>Плановые показатели</returns>
		public static PrioritizationResult PerformOptimizingPrioritization(IRegulationTask task, IComplianceInfo complianceInfo)
		{
			// Переменные для расчета
			var result = new PrioritizationResult();

			// Progress must be exactly 100 to count as done; any other value, above 100 too, goes
			// to the unfinished branch.
			if (task.Progress == 100)
			{
				// задача уже выполнена

				result.TaskAccelerationTime = TimeSpan.Zero;
				// When a finished task has no FinishTime, TaskDeadline stays at default(DateTime).
				if (task.FinishTime != null)
					result.TaskDeadline = task.FinishTime.Value;
			}
			else
			{
				// задача еще не выполнена

				if (task.StartTime != null)
				{
					// если задача уже запущена 

					// расчитываем ее "Плановое окончание задачи" как минимум теоретического срока и уже назначенного планового срока
					if (complianceInfo.PlannedTaskFinishTime != null)
						result.TaskDeadline = Min(complianceInfo.TheoreticalTaskFinishTime2,
							complianceInfo.PlannedTaskFinishTime.Value);
					else
						result.TaskDeadline = complianceInfo.TheoreticalTaskFinishTime2;
				}
				else
				{
					// расчитываем "Плановое окончание задачи" как теоретическое время окончания из тек. регламента
					result.TaskDeadline = complianceInfo.TheoreticalTaskFinishTime2;
				}

				// рассчитываем ускорение
				result.TaskAccelerationTime = complianceInfo.PredictedTaskFinishTime - result.TaskDeadline;
			}

			// Расчитываем плановое время старта задачи

			result.TaskPlannedStartTime = complianceInfo.TheoreticalTaskStartTime2;

			// Расчитываем ускорение
			result.RegulationAccelerationTime = complianceInfo.PredictedRegulationFinishTime - complianceInfo.PlannedRegulationFinishTime;
			// The regulation figures are set in both branches, so they come out the same whether
			// or not the task is finished.
			result.RegulationDeadline = complianceInfo.PlannedRegulationFinishTime;
			

			return result;
		}

		
		// Функция расчета приоритета как "нормально, если ускорение из подходящего диапазона, иначе выбираем ближайшее из граничных"
		public static T CalculatePriority<T>(TimeSpan accelerationTime, T normalPriority, TimeSpan lowRange, T lowRangePriority, TimeSpan upperRangeValue, T upperRangePriority)
		{
			// The upper bound is checked first, so if lowRange exceeds upperRangeValue a value
			// above both gets upperRangePriority. Example: bounds of -1h and +2h with 3h give the
			// upper priority, with -2h the low one, and with exactly 2h the normal one.
			return accelerationTime > upperRangeValue ? upperRangePriority : accelerationTime < lowRange ? lowRangePriority : normalPriority;
		}

		/// <summary>
		/// On equal values the second argument is returned, which gives the same instant.
		/// </summary>
		private static DateTime Min(DateTime dt1, DateTime dt2)
		{
			return dt1 < dt2 ? dt1 : dt2;
		}
	}
}
