using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Сначала ищет операцию контракта канала по шаблонам WebGet/WebInvoke; запрос, не подошедший ни одной,
	/// отдается инвокеру точки, который ищет диспетчер у серверного провайдера.
	/// </summary>
	internal sealed class GenericWebServiceServerOperationSelector : WebHttpDispatchOperationSelector
	{
		private readonly GenericWebServiceServerInvoker invoker;

		public GenericWebServiceServerOperationSelector(ServiceEndpoint endpoint)
			: base(endpoint)
		{
			invoker = ((GenericWebServiceServerServiceEndpoint)endpoint).GetServiceInvoker(endpoint.Contract);
		}

		protected override string SelectOperation(ref Message message, out bool uriMatched)
		{
			var operationName = base.SelectOperation(ref message, out uriMatched);
			if (uriMatched && !string.IsNullOrEmpty(operationName))
				return operationName;

			var genericOperationName = invoker.SelectOperation(ref message);
			if (genericOperationName == null)
				return operationName;

			uriMatched = true;
			return genericOperationName;
		}
	}
}
