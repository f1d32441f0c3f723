using LorreNor.Shared;

namespace LorreNor.ExceptionHandling
{
	// Contains service public interface methods + private interface methods related to IExceptionHandlingContext 
	internal interface IExceptionHandlingInternalService : IExceptionHandlingService
	{
		/// <summary>
		/// Handles an exception with an explicit strategy chain; used internally beside the public
		/// service.
		/// </summary>
		void HandleException(IExceptionHandlingContext context, IStrategyChain chain);
	}
}
