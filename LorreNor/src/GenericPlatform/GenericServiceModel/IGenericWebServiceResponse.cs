/*
 * Turns a result into a body stream, given the outgoing response context.
 */
using System.IO;
using System.ServiceModel.Web;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	internal interface IGenericWebServiceResponse
	{
		Stream PrepareResponse(OutgoingWebResponseContext context);
	}
}
