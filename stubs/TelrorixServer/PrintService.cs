// Stands in for the TELRORIX document server: the two soap11 print operations MultiPrinter calls.
// A print token names a subfolder <folder>/<PrintToken>/; its files, sorted by name, are attachments 1..n.
using System.IO;
using System.ServiceModel;
using telrorix.AddIn.Core.addin.api;

namespace TelrorixServer
{
    /// <summary>
    /// Server side of the two ISyncReply print operations, with the same name, namespace, actions and message
    /// contracts as addin/api/ISyncReply.cs; the other ISyncReply operations are not served (an action fault).
    /// </summary>
    [ServiceContract(Name = "ISyncReply", Namespace = "http://telrorix.gov.pl/")]
    public interface ISyncReplyPrint
    {
        [OperationContract(Action = "http://telrorix.gov.pl/AddinPobierzIdentyfikatoryDokumentowDoDruku", ReplyAction = "http://telrorix.gov.pl/AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse")]
        AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 AddinPobierzIdentyfikatoryDokumentowDoDruku(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request);

        [OperationContract(Action = "http://telrorix.gov.pl/AddinPobierzZalcznikDoDruku", ReplyAction = "http://telrorix.gov.pl/AddinPobierzZalcznikDoDrukuResponse")]
        AddinPobierzZalcznikDoDrukuResponse1 AddinPobierzZalcznikDoDruku(AddinPobierzZalcznikDoDrukuRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class PrintService : ISyncReplyPrint
    {
        readonly DocumentFolder folder;

        public PrintService(DocumentFolder folder)
        {
            this.folder = folder;
        }

        string[] Files(string printToken)
        {
            var files = folder.PrintFiles(printToken);
            System.Console.WriteLine("print {0} -> {1}", printToken, files == null ? "not found" : files.Length.ToString());
            if (files == null)
                throw new FaultException(string.Format("Nie znaleziono wydruku {0}", printToken));
            return files;
        }

        public AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1 AddinPobierzIdentyfikatoryDokumentowDoDruku(AddinPobierzIdentyfikatoryDokumentowDoDrukuRequest request)
        {
            var files = Files(request.AddinPobierzIdentyfikatoryDokumentowDoDruku?.PrintToken);
            var ids = new long[files.Length];
            for (int i = 0; i < ids.Length; i++) ids[i] = i + 1;
            return new AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse1(
                new AddinPobierzIdentyfikatoryDokumentowDoDrukuResponse { IdZalocznikow = ids });
        }

        public AddinPobierzZalcznikDoDrukuResponse1 AddinPobierzZalcznikDoDruku(AddinPobierzZalcznikDoDrukuRequest request)
        {
            var req = request.AddinPobierzZalcznikDoDruku;
            var files = Files(req?.PrintToken);
            var res = new AddinPobierzZalcznikDoDrukuResponse();
            // An id outside 1..n answers an empty attachment, which MultiPrinter reports as missing.
            if (req.IdDokumentu >= 1 && req.IdDokumentu <= files.Length)
            {
                var path = files[req.IdDokumentu - 1];
                res.NazwaZalcznika = Path.GetFileName(path);
                res.Bytes = File.ReadAllBytes(path);
            }
            return new AddinPobierzZalcznikDoDrukuResponse1(res);
        }
    }
}
