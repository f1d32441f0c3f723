/*
 * A WCF web contract that carries script traffic as raw streams. Each operation is a bare POST on
 * a short path: the request body arrives unwrapped as a Stream, and the reply is written back as a
 * Stream. Payload format is therefore decided entirely by the implementation.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using LorreNor.Configuration;
using LorreNor.GenericPlatform.Automation;

namespace LorreNor.GenericPlatform.Automation
{
	[ServiceContract()]
	internal interface IScriptTransportService
	{
		//отправить текст скрипта для выполнения (на сервере запускают интерпретатор)
		[OperationContract()]
		[WebInvoke(Method = "POST", UriTemplate = "/e", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream Execute(Stream request);
		/// <summary>
		/// POST /c takes a command request rather than script text.
		/// </summary>
		[OperationContract()]
		[WebInvoke(Method = "POST", UriTemplate = "/c", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream ExecuteCommand(Stream request);
		/// <summary>
		/// POST /sc is a separate path for system commands.
		/// </summary>
		[OperationContract()]
		[WebInvoke(Method = "POST", UriTemplate = "/sc", BodyStyle = WebMessageBodyStyle.Bare)]
		Stream ExecuteSystemCommand(Stream request);
	}
}
