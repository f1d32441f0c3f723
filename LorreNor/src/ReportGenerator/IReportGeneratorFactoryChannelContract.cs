/*
 * WCF web contract that exposes report generator factories over HTTP, each operation choosing its
 * factory through the factoryName query parameter. Its GET operations return a version string or a
 * stream of requests for a container key. Its POST operations send a request or a request token
 * string in the body.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace LorreNor.ReportGenerator
{
    [ServiceContract]
    public interface IReportGeneratorFactoryChannelContract
    {
        [OperationContract]
        [WebGet(UriTemplate = "getversion?factoryName={factoryName}")]
        string GetVersion(string factoryName);

        [OperationContract]
        [WebInvoke(UriTemplate = "registerrequest?factoryName={factoryName}", Method = "POST")]
        String RegisterRequest(String factoryName, String request);

        //
        // Web Channel Protocol
        //

        [OperationContract]
        [WebGet(UriTemplate = "getrequests?factoryName={factoryName}&containerKey={containerKey}")]
        Stream GetRequests(String factoryName, String containerKey);

        /// <summary>
        /// The token goes in the POST body as a string while factoryName, and blobType for
        /// ReadRequest, stay in the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "getrequest?factoryName={factoryName}", Method = "POST")]
        Stream GetRequest(String factoryName, String requestTokenString);

        [OperationContract]
        [WebInvoke(UriTemplate = "readrequest?factoryName={factoryName}&blobType={blobType}", Method = "POST")]
        Stream ReadRequest(String factoryName, String requestTokenString, String blobType);

        [OperationContract]
        [WebInvoke(UriTemplate = "trydeleterequest?factoryName={factoryName}", Method = "POST")]
        Boolean TryDeleteRequest(String factoryName, String requestTokenString);
    }
}
