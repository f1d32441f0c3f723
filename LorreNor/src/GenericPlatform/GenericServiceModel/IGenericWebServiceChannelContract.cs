/*
 * WCF web contract for the generic web service channel. Over GET it offers version and establish
 * probes and a JSON list of service infos; it also exchanges raw streams through getstream,
 * getrequests and postrequests. The ServiceKnownType attributes let GenericWebServiceInfo travel
 * in serialized replies in its single, array and collection forms. All operations are
 * request-reply, since IsOneWay is false.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.ServiceModel.Security;
using LorreNor.Security;
using System.IO;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	[ServiceContract()]
	[ServiceKnownType(typeof(GenericWebServiceInfo))]
	[ServiceKnownType(typeof(GenericWebServiceInfo[]))]
	[ServiceKnownType(typeof(GenericWebServiceInfoCollection))]
	[GenericWebServiceChannelContractAttribute("GenericWebServiceChannelContract")]
	internal interface IGenericWebServiceChannelContract
	{
		[OperationContract(IsOneWay = false)]
		[WebGet(UriTemplate = "version")]
		string GetVersion();
		[OperationContract(IsOneWay = false)]
		[WebGet(UriTemplate = "establish", ResponseFormat = WebMessageFormat.Json)]
		string Establish();
		[OperationContract(IsOneWay = false)]
		[WebGet(UriTemplate = "si", ResponseFormat = WebMessageFormat.Json)]
		GenericWebServiceInfoCollection GetServiceInfos();
		/// <summary>
		/// Bare body style: the POST body arrives as the raw input stream, and the reply is a raw
		/// stream.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "/getstream")]
		Stream GetStream(Stream inStream);
		/// <summary>
		/// A GET whose factoryName and containerKey are bound from the query string.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		[WebInvoke(UriTemplate = "getrequests?factoryName={factoryName}&containerKey={containerKey}", Method = "GET")]
		Stream GetRequests(string factoryName, string containerKey);
		/// <summary>
		/// With no Method set, WebInvoke defaults to POST; the query supplies factoryName and
		/// containerKey, and the body arrives as the stream.
		/// </summary>
		[OperationContract(IsOneWay = false)]
		[WebInvoke(UriTemplate = "postrequests?factoryName={factoryName}&containerKey={containerKey}")]
		Stream PostRequests(string factoryName, string containerKey, Stream stream);
	}
}
