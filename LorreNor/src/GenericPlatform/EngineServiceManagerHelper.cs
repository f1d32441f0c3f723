using System;
using LorreNor.Instrumentation;
using System.Threading;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Класс, содержащий вспомогательные методы для работы с состояниями <c>IEngineService</c> и <c>IEngineServiceManager</c>.
	/// </summary>
	internal static class EngineServiceManagerHelper
	{
		#region IEngineService methods
		/// <summary>
		/// Возвращает признак необходимости принудительного завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsAborting(this IEngineService engine)
		{
			// Reads the StatusSignals request flag, not EngineState; IsAborted below reads the
			// engine's own Abort state. HasFlag is true only when every bit of the given flag is
			// set, so a composite or zero-valued flag would change the result.
			return engine.StatusSignals.HasFlag(StatusSignals.Abort);
		}

		/// <summary>
		/// Возвращает признак поломки сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsBreaking(this IEngineService engine)
		{
			// IsBreaking is the Broken signal request; IsBroken reads the IterationBroken state.
			return engine.StatusSignals.HasFlag(StatusSignals.Broken);
		}

		/// <summary>
		/// Возвращает признак необходимости завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsTerminating(this IEngineService engine)
		{
			// The Terminating signal asks the service to end; IsTerminated reports that the method
			// actually ran.
			return engine.StatusSignals.HasFlag(StatusSignals.Terminating);
		}

		/// <summary>
		/// Возвращает признак превышения выделенного ресурса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsOutOfService(this IEngineService engine)
		{
			return engine.StatusSignals.HasFlag(StatusSignals.OutOfService);
		}

		/// <summary>
		/// Возвращает признак необходимости ускоренного завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsForce(this IEngineService engine)
		{
			// Force and Lazy only describe how the service should end. Neither is part of
			// EngineNeedsToTerminate.
			return engine.StatusSignals.HasFlag(StatusSignals.Force);
		}

		/// <summary>
		/// Возвращает признак необходимости «ленивого» завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsLazy(this IEngineService engine)
		{
			return engine.StatusSignals.HasFlag(StatusSignals.Lazy);
		}

		/// <summary>
		/// Возвращает признак завершения одной итерации еще до начала обработки сигналов.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsCompleted(this IEngineService engine)
		{
			// IterationCompleted is an engine state, so this can be true while no signal has been
			// processed yet.
			return engine.EngineState.HasFlag(EngineState.IterationCompleted);
		}

		/// <summary>
		/// Возвращает признак успешного завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsTerminated(this IEngineService engine)
		{
			// The success check reads MethodExecuted; there is no separate "Terminated" flag.
			return engine.EngineState.HasFlag(EngineState.MethodExecuted);
		}

		/// <summary>
		/// Возвращает признак поломки движка в ходе выполнения сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsBroken(this IEngineService engine)
		{
			return engine.EngineState.HasFlag(EngineState.IterationBroken);
		}

		/// <summary>
		/// Возвращает признак превышения времени выполнения сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsTimeout(this IEngineService engine)
		{
			// Timeout is a signal, unlike the state checks around it, so it can be set while the
			// engine is still running.
			return engine.StatusSignals.HasFlag(StatusSignals.Timeout);
		}

		/// <summary>
		/// Возвращает признак экстренного завершения работы сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsAborted(this IEngineService engine)
		{
			return engine.EngineState.HasFlag(EngineState.Abort);
		}

		/// <summary>
		/// Возвращает признак задержки выполнения итерации сервиса.
		/// </summary>
		/// <param name="engine">Сервис для исполнения операции.</param>
		public static bool IsSuspended(this IEngineService engine)
		{
			return engine.EngineState.HasFlag(EngineState.IterationSuspended);
		}
		#endregion

		#region IEngineServiceManager methods
		/// <summary>
		/// Возвращает признак необходимости принудительного завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsAborting(this IEngineManager manager)
		{
			// The manager overloads mirror the service overloads. They read manager.State where
			// the service reads EngineState; StatusSignals is read the same way on both.
			return manager.StatusSignals.HasFlag(StatusSignals.Abort);
		}

		/// <summary>
		/// Возвращает признак поломки сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsBreaking(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.Broken);
		}

		/// <summary>
		/// Возвращает признак необходимости завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsTerminating(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.Terminating);
		}

		/// <summary>
		/// Возвращает признак превышения выделенного ресурса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsOutOfService(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.OutOfService);
		}

		/// <summary>
		/// Возвращает признак необходимости ускоренного завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsForce(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.Force);
		}

		/// <summary>
		/// Возвращает признак необходимости «ленивого» завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsLazy(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.Lazy);
		}

		/// <summary>
		/// Возвращает признак завершения одной итерации еще до начала обработки сигналов.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsCompleted(this IEngineManager manager)
		{
			return manager.State.HasFlag(EngineState.IterationCompleted);
		}

		/// <summary>
		/// Возвращает признак успешного завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsTerminated(this IEngineManager manager)
		{
			return manager.State.HasFlag(EngineState.MethodExecuted);
		}

		/// <summary>
		/// Возвращает признак поломки движка в ходе выполнения сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsBroken(this IEngineManager manager)
		{
			return manager.State.HasFlag(EngineState.IterationBroken);
		}

		/// <summary>
		/// Возвращает признак превышения времени выполнения сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsTimeout(this IEngineManager manager)
		{
			return manager.StatusSignals.HasFlag(StatusSignals.Timeout);
		}

		/// <summary>
		/// Возвращает признак экстренного завершения работы сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsAborted(this IEngineManager manager)
		{
			return manager.State.HasFlag(EngineState.Abort);
		}

		/// <summary>
		/// Возвращает признак задержки выполнения итерации сервиса.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool IsSuspended(this IEngineManager manager)
		{
			return manager.State.HasFlag(EngineState.IterationSuspended);
		}
		
		/// <summary>
		/// Возвращает признак необходимости завершить работу движка.
		/// </summary>
		/// <param name="manager">Сервис для исполнения операции.</param>
		public static bool EngineNeedsToTerminate(this IEngineManager manager)
		{
			// True if any stop request or broken or aborted state is present. Force, Lazy,
			// Timeout, Completed and Suspended alone never make this true. Checks short-circuit
			// left to right.
			return 
				manager.IsTerminating()
				|| manager.IsBroken()
				|| manager.IsBreaking()
				|| manager.IsOutOfService()
				|| manager.IsAborted()
				|| manager.IsAborting();
		}
		#endregion
	}
}
