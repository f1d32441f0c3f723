namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Класс, содержащий вспомогательные методы для работы с состояниями <c>EngineWorkerBase</c>.
	/// </summary>
	internal static class EngineWorkerHelper
	{
		/// <summary>
		/// Возвращает признак необходимости завершления работы рабочего процесса.
		/// </summary>
		/// <param name="worker">Рабочий процесс для исполнения операции.</param>
		public static bool NeedToStop(this EngineWorkerBase worker)
		{
			// Only the manager's Terminating, OutOfService and Broken conditions stop a worker.
			// Abort and Breaking are not checked here.
			return
				worker.Manager.IsTerminating()
				|| worker.Manager.IsOutOfService()
				|| worker.Manager.IsBroken();
		}
	}
}
