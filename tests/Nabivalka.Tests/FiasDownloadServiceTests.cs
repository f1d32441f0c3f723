using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Nabivalka.webfias;
using Xunit;

public class FiasDownloadServiceTests
{
    [Fact]
    public void ClientReadsLastDownloadFileInfoFromService()
    {
        // Port 0 lets the system pick a free port. The probe stops so HttpListener can bind that
        // port, which leaves a short window where another process could take it.
        var probe = new TcpListener(IPAddress.Loopback, 0); probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
        var http = new HttpListener();
        http.Prefixes.Add($"http://127.0.0.1:{port}/");
        http.Start();
        string soapAction = null;
        // The task serves exactly one request, so a second client call would get no answer.
        var server = Task.Run(() =>
        {
            var ctx = http.GetContext();
            soapAction = ctx.Request.Headers["SOAPAction"];
            // The response element must be in the client's namespace, or these values don't reach
            // the result.
            const string ns = DownloadServiceSoapClient.Ns;
            byte[] body = Encoding.UTF8.GetBytes(
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                $"<GetLastDownloadFileInfoResponse xmlns=\"{ns}\"><GetLastDownloadFileInfoResult>" +
                "<VersionId>512</VersionId><TextVersion>БД ФИАС от 01.02.2020</TextVersion>" +
                "<Kladr4ArjUrl>http://127.0.0.1/base.arj</Kladr4ArjUrl>" +
                "</GetLastDownloadFileInfoResult></GetLastDownloadFileInfoResponse></s:Body></s:Envelope>");
            // BasicHttpBinding speaks SOAP 1.1, which expects a text/xml body.
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        });
        var client = new DownloadServiceSoapClient(new BasicHttpBinding(), new EndpointAddress($"http://127.0.0.1:{port}/DownloadService.asmx"));
        var info = client.GetLastDownloadFileInfo(new GetLastDownloadFileInfoRequest()).GetLastDownloadFileInfoResult;
        // Wait before reading soapAction, because the server task sets it.
        server.Wait();
        http.Stop();
        // A SOAP 1.1 client names the operation in the SOAPAction header.
        Assert.Contains("GetLastDownloadFileInfo", soapAction);
        Assert.Equal(512, info.VersionId);
        Assert.Equal("БД ФИАС от 01.02.2020", info.TextVersion);
        Assert.Equal("http://127.0.0.1/base.arj", info.Kladr4ArjUrl);
    }
}
