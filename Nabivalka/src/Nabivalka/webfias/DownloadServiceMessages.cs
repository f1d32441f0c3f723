/*
 * Calls the FIAS download service over SOAP: a request message contract goes through the client to
 * its WCF channel, which writes it as the wrapper element named by the contract, and the reply is
 * read into a response contract holding one DownloadFileInfo or an array of them. Every contract
 * and member uses the namespace Ns, which must match the service's XML namespace for replies to be
 * read. The parameterless constructor takes its address from the settings; the other accepts any
 * binding and address.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Nabivalka.webfias
{
    // Message contracts and client of the FIAS download service (DownloadServiceSoap), in the
    // form the service reference generates them; the address is the setting
    // Properties.Settings.Default.Nabivalka_webfias_DownloadService.

    [DataContract(Namespace = DownloadServiceSoapClient.Ns)]
    public class DownloadFileInfo
    {
        /// <summary>
        /// DataContractSerializer reads members in Order sequence, so the service's elements must
        /// arrive in this order to fill these fields.
        /// </summary>
        [DataMember(Order = 0)] public int VersionId;
        [DataMember(Order = 1)] public string TextVersion;
        [DataMember(Order = 2)] public string FiasCompleteDbfUrl;
        [DataMember(Order = 3)] public string FiasCompleteXmlUrl;
        [DataMember(Order = 4)] public string FiasDeltaDbfUrl;
        [DataMember(Order = 5)] public string FiasDeltaXmlUrl;
        [DataMember(Order = 6)] public string Kladr4ArjUrl;
        [DataMember(Order = 7)] public string Kladr47ZUrl;
    }

    [MessageContract(WrapperName = "GetLastDownloadFileInfo", WrapperNamespace = DownloadServiceSoapClient.Ns, IsWrapped = true)]
    public class GetLastDownloadFileInfoRequest { }

    [MessageContract(WrapperName = "GetLastDownloadFileInfoResponse", WrapperNamespace = DownloadServiceSoapClient.Ns, IsWrapped = true)]
    public class GetLastDownloadFileInfoResponse
    {
        [MessageBodyMember(Namespace = DownloadServiceSoapClient.Ns, Order = 0)]
        public DownloadFileInfo GetLastDownloadFileInfoResult;
    }

    [MessageContract(WrapperName = "GetAllDownloadFileInfo", WrapperNamespace = DownloadServiceSoapClient.Ns, IsWrapped = true)]
    public class GetAllDownloadFileInfoRequest { }

    [MessageContract(WrapperName = "GetAllDownloadFileInfoResponse", WrapperNamespace = DownloadServiceSoapClient.Ns, IsWrapped = true)]
    public class GetAllDownloadFileInfoResponse
    {
        [MessageBodyMember(Namespace = DownloadServiceSoapClient.Ns, Order = 0)]
        public DownloadFileInfo[] GetAllDownloadFileInfoResult;
    }

    public class DownloadServiceSoapClient : ClientBase<DownloadServiceSoap>, DownloadServiceSoap
    {
        public const string Ns = "http://fias.nalog.ru/WebServices/Public/DownloadService.asmx";

        /// <summary>
        /// 1 &lt;&lt; 24 is 16,777,216 bytes, well above the 65,536-byte default of
        /// BasicHttpBinding; a larger reply fails.
        /// </summary>
        public DownloadServiceSoapClient()
          : this(new BasicHttpBinding { MaxReceivedMessageSize = 1 << 24 }, new EndpointAddress(Properties.Settings.Default.Nabivalka_webfias_DownloadService))
        {
        }

        public DownloadServiceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public GetLastDownloadFileInfoResponse GetLastDownloadFileInfo(GetLastDownloadFileInfoRequest request)
        {
            // ClientBase builds Channel from the binding and address; each call is a blocking
            // round trip, and transport or fault exceptions reach the caller.
            return Channel.GetLastDownloadFileInfo(request);
        }

        public GetAllDownloadFileInfoResponse GetAllDownloadFileInfo(GetAllDownloadFileInfoRequest request)
        {
            return Channel.GetAllDownloadFileInfo(request);
        }
    }
}
