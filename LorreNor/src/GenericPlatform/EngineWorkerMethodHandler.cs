/*
 * Signature of an engine worker stage callback: status signals in, call result out.
 */
namespace LorreNor.GenericPlatform {
	internal delegate EngineWorkerCallResult EngineWorkerMethodHandler(StatusSignals signals);
}
