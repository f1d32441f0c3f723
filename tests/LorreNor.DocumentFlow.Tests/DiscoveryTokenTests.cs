using System;
using System.Linq;
using CorLib.GenericWebServices;
using GalveBex.Integration;
using LorreNor.DocumentFlow;
using LorreNor.GenericPlatform;
using Xunit;

public class DiscoveryTokenTests
{
    /// <summary>Test stand-in for the web-service environment: tokens are written as their "name=value" properties.</summary>
    sealed class TextTokenEnvironment : IGenericWebServiceEnvironment
    {
        public AbstractToken GetServiceToken() => new ServiceToken();
        public AbstractToken Compose(AbstractToken primaryToken, params AbstractToken[] advancedTokens) => primaryToken;
        /// <summary>
        /// Writes each property as key=value, joined by semicolons in the order Properties yields
        /// them, so the asserted strings show exactly which properties each token carries.
        /// </summary>
        public string ConvertToString(AbstractToken token) => string.Join(";", token.Properties.Select(p => p.Key + "=" + p.Value));
        /// <summary>
        /// Always fails, so no string can be turned back into a token in this environment.
        /// </summary>
        public bool TryGetToken<TToken>(string tokenString, out TToken token) where TToken : AbstractToken { token = null; return false; }
        public bool TryDecompose(AbstractToken c, out AbstractToken[] t, out Exception e) => throw new NotSupportedException();
        public bool TryParse(string s, out AbstractToken t) => throw new NotSupportedException();
    }

    [Fact]
    public void DiscoveryTokenNamesTheAttachFileInItsStorageObject()
    {
        var attach = new AttachToken(4, DocumentRecordNumber.Parse(Guid.NewGuid()), AttachKind.Create(1, 5, "Unstructured", null), "obj-42", 3,
            "scan.pdf", "pdf", "application/pdf", DateTime.UtcNow, DateTime.UtcNow, default(GlobalRecordId), null);

        var pair = new DocumentFlowAttachWebService(new TextTokenEnvironment()).CreateDiscoveryToken(attach);

        // The composite token carries only the attach's storage object "obj-42" and its index 3;
        // the record numbers, names, types and dates passed to the constructor do not appear.
        Assert.Equal("OT=obj-42;I=3", pair.CompositeToken);
        Assert.Equal("DN=;SN=;V=;SVCT=", pair.ServiceToken);
    }

    [Fact]
    public void DownloadRejectsAStringThatIsNoAttachToken()
    {
        var service = new DocumentFlowAttachWebService(new TextTokenEnvironment());
        Assert.Throws<ArgumentException>(() => service.DownloadAttach("garbage"));
    }
}
