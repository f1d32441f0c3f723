/*
 * Worker run by an engine manager through stage callbacks. Each callback takes StatusSignals and
 * returns an EngineWorkerCallResult, so every callback matches EngineWorkerMethodHandler.
 */
namespace LorreNor.GenericPlatform {
	internal interface IEngineWorker {
		void Initialize(IEngineManager manager);
		string Name { get; }
		IEngineManager Manager { get; }

		/// <summary>
		/// Loading and start-up callbacks, with pre declared before post.
		/// </summary>
		EngineWorkerCallResult OnPreLoading(StatusSignals signals);
		EngineWorkerCallResult OnPostLoading(StatusSignals signals);
		EngineWorkerCallResult OnStarting(StatusSignals signals);
		EngineWorkerCallResult OnStarted(StatusSignals signals);

		/// <summary>
		/// Processing callbacks: normal, finishing and maintenance, plus three termination
		/// strengths from lazy to forced.
		/// </summary>
		EngineWorkerCallResult OnNormalProcessing(StatusSignals signals);
		EngineWorkerCallResult OnFinishingProcessing(StatusSignals signals);
		EngineWorkerCallResult OnLazyTerminating(StatusSignals signals);
		EngineWorkerCallResult OnImmediatelyTerminating(StatusSignals signals);
		EngineWorkerCallResult OnForceTerminating(StatusSignals signals);
		EngineWorkerCallResult OnMaintenanceProcessing(StatusSignals signals);

		/// <summary>
		/// Stop and unload callbacks.
		/// </summary>
		EngineWorkerCallResult OnStopping(StatusSignals signals);
		EngineWorkerCallResult OnStopped(StatusSignals signals);
		EngineWorkerCallResult OnPreUnloading(StatusSignals signals);
		EngineWorkerCallResult OnPostUnloading(StatusSignals signals);
		EngineWorkerCallResult OnUnloaded(StatusSignals signals);
	}
}
