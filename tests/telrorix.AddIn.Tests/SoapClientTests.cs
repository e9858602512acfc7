/*
 * Calls the SOAP clients directly against the shared server. ProxyClient is built from a link
 * loaded into SessionConfig, so the link's token names the document. SyncReplyClient is built from
 * a binding and the API address. The tests cover download and upload, a token given in the
 * request, an unreachable server, and the listing of print attachments.
 */
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using telrorix.AddIn.Core;
using telrorix.AddIn.Core.addin.api;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Service;
using Xunit;

namespace telrorix.AddIn.Tests
{
    /// <summary>
    /// ProxyClient made from a link as the program makes it, and SyncReplyClient as MultiPrinter
    /// makes it, against the server stand-in.
    /// </summary>
    [Collection("server")]
    public class SoapClientTests
    {
        private readonly ServerFixture _server;

        public SoapClientTests(ServerFixture server)
        {
            _server = server;
        }

        private ProxyClient Client(string token)
        {
            var config = new SessionConfig();
            // "a10" is the option the program links carry; only the token changes between tests.
            config.Load(_server.Link(token, "a10"));
            return new ProxyClient(config);
        }

        [Fact]
        public void DownloadAndUpload_RoundTripThroughTheLinksToken()
        {
            var path = _server.Document("runda.txt", Encoding.UTF8.GetBytes("wersja 1"));
            var client = Client("runda.txt");
            Assert.True(client.IsValid);

            // An empty request falls back to the link's token, here "runda.txt".
            var info = client.AddInSprawdzDane(new AddInSprawdzDaneRequest());
            Assert.Equal(0, info.Status);
            Assert.Equal("runda.txt", info.DokumentNazwa);

            var download = client.AddInDownloadFile(new AddInDownloadFileRequest());
            using (var reader = new StreamReader(download.FileByteStream))
            {
                Assert.Equal("wersja 1", reader.ReadToEnd());
            }

            var upload = client.AddInUploadFile(new AddInUploadFileRequest { FileByteStream = new MemoryStream(Encoding.UTF8.GetBytes("wersja 2")) });
            Assert.Equal(0, upload.Status);
            // The upload goes to the same document that AddInSprawdzDane reported, and it
            // overwrites the file in the server's folder.
            Assert.Equal(info.DokumentId, upload.IdDokumentu);
            Assert.Equal("wersja 2", File.ReadAllText(path));
        }

        [Fact]
        public void RequestsToken_WinsOverTheLinks_AndAnUnknownTokenGetsTheServersStatus()
        {
            _server.Document("druga.txt", new byte[] { 1 });
            var client = Client("brak.txt");

            var unknown = client.AddInSprawdzDane(new AddInSprawdzDaneRequest());
            Assert.NotEqual(0, unknown.Status);
            // The server's status and message come back as they are, rather than as an exception;
            // the message names the unknown token.
            Assert.Contains("brak.txt", unknown.Message);

            // The token given in the request replaces "brak.txt" from the link.
            var second = client.AddInSprawdzDane(new AddInSprawdzDaneRequest("druga.txt", string.Empty));
            Assert.Equal(0, second.Status);
            Assert.Equal("druga.txt", second.DokumentNazwa);
        }

        [Fact]
        public void AnUnreachableServer_GivesNullAndNoException()
        {
            var config = new SessionConfig();
            config.Load(@"telrorix:\\x\http://127.0.0.1:1/proxy\\a10");
            // With nothing listening on port 1, the call returns null instead of throwing.
            Assert.Null(new ProxyClient(config).AddInSprawdzDane(new AddInSprawdzDaneRequest()));
        }

        [Fact]
        public void PrintOperations_ListAndReturnTheAttachmentsOfAPrintToken()
        {
            // The print token names a subfolder of the server's folder, and its files are the
            // attachments.
            var folder = Directory.CreateDirectory(Path.Combine(_server.Folder, "koszulka")).FullName;
            File.WriteAllText(Path.Combine(folder, "a.txt"), "pierwszy");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "drugi");
            // The default WCF limit of 65536 bytes is raised to int.MaxValue so larger attachment
            // replies are not refused.
            var client = new SyncReplyClient(new BasicHttpBinding { MaxReceivedMessageSize = 2147483647 }, new EndpointAddress(_server.ApiUrl + "/soap11"));

            var ids = client.AddinPobierzIdentyfikatoryDokumentowDoDruku(new AddinPobierzIdentyfikatoryDokumentowDoDruku { PrintToken = "koszulka" }).IdZalocznikow;
            Assert.Equal(2, ids.Count());

            // The last id maps to "b.txt", so the ids come back in the same order as the files
            // a.txt and b.txt.
            var second = client.AddinPobierzZalcznikDoDruku(new AddinPobierzZalcznikDoDruku { PrintToken = "koszulka", IdDokumentu = ids.Last() });
            Assert.Equal("b.txt", second.NazwaZalcznika);
            Assert.Equal("drugi", Encoding.UTF8.GetString(second.Bytes));
        }
    }
}
