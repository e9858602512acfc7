// Stands in for the TELRORIX document server: the IAddInProxy operations, answered from the document folder.
// The auth token (request header AuthToken) is the file name of a document in the folder; see DocumentFolder.cs.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using telrorix.AddIn.Core.addin.proxy;

namespace TelrorixServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class AddInProxyService : IAddInProxy
    {
        readonly DocumentFolder folder;

        public AddInProxyService(DocumentFolder folder)
        {
            this.folder = folder;
        }

        static string NotFound(string token)
        {
            return string.Format("Nie znaleziono dokumentu {0}", token);
        }

        static void Log(string op, string token, int status)
        {
            Console.WriteLine("{0} {1} -> {2}", op, token, status);
        }

        public AddInSprawdzDaneResponse AddInSprawdzDane(AddInSprawdzDaneRequest request)
        {
            var res = new AddInSprawdzDaneResponse();
            var name = folder.Find(request.AuthToken) == null ? null : request.AuthToken;
            if (name == null)
            {
                res.Status = 1;
                res.Message = NotFound(request.AuthToken);
            }
            else
            {
                res.DokumentId = folder.DokumentId(name);
                res.DokumentNazwa = name;
                res.DokumentTryb = DocumentFolder.ReadOnly(name) ? 1 : 0;
                res.PismoId = folder.PismoId(name);
                res.PismoNazwa = "Pismo " + Path.GetFileNameWithoutExtension(name);
                res.SprawaZnak = string.Format("SPR.{0}", res.PismoId);
            }
            Log("AddInSprawdzDane", request.AuthToken, res.Status);
            return res;
        }

        public AddInDownloadFileResponse AddInDownloadFile(AddInDownloadFileRequest request)
        {
            var res = new AddInDownloadFileResponse { AuthToken = request.AuthToken, IPAddress = request.IPAddress };
            var path = folder.Find(request.AuthToken);
            if (path == null)
            {
                res.Status = 1;
                res.Message = NotFound(request.AuthToken);
                res.FileByteStream = new MemoryStream();
            }
            else
            {
                var bytes = File.ReadAllBytes(path);
                res.FileLength = bytes.Length;
                res.FileByteStream = new MemoryStream(bytes);
            }
            Log("AddInDownloadFile", request.AuthToken, res.Status);
            return res;
        }

        public AddInUploadFileResponse AddInUploadFile(AddInUploadFileRequest request)
        {
            var bytes = DocumentFolder.ReadAll(request.FileByteStream);
            var res = new AddInUploadFileResponse();
            var name = folder.Find(request.AuthToken) == null ? null : request.AuthToken;
            if (name == null)
            {
                res.Status = 1;
                res.Message = NotFound(request.AuthToken);
            }
            else if (DocumentFolder.ReadOnly(name))
            {
                res.Status = 1;
                res.Message = string.Format("Dokument {0} jest tylko do odczytu", name);
            }
            else
            {
                folder.Write(name, bytes);
                res.IdDokumentu = folder.DokumentId(name);
            }
            Log("AddInUploadFile", request.AuthToken, res.Status);
            return res;
        }

        AddInPodpisDaneResponse PodpisDane(string token, string name, string label)
        {
            var res = new AddInPodpisDaneResponse { AuthToken = token };
            if (name == null || folder.Find(name) == null)
            {
                res.Status = 1;
                res.Message = NotFound(label);
                res.FileByteStream = new MemoryStream();
                return res;
            }
            var bytes = File.ReadAllBytes(folder.Find(name));
            res.FileByteStream = new MemoryStream(bytes);
            res.FileLength = bytes.Length;
            res.FileName = Convert.ToBase64String(Encoding.UTF8.GetBytes(name));
            using (var sha1 = SHA1.Create()) res.FileHash = Convert.ToBase64String(sha1.ComputeHash(bytes));
            using (var sha256 = SHA256.Create()) res.FileHash256 = Convert.ToBase64String(sha256.ComputeHash(bytes));
            res.DataPodpisu = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            res.Tryb = folder.Tryb(name);
            res.CertyfikatUzytkownika = folder.Certyfikat(name);
            res.IncludeTimestampFromTSA = false;
            res.SR = string.Empty;
            res.Referencje = new AddInPodpisDaneReference[0];
            return res;
        }

        public AddInPodpisDaneResponse AddInPodpisDane(AddInPodpisDaneRequest request)
        {
            var res = PodpisDane(request.AuthToken, request.AuthToken, request.AuthToken);
            Log("AddInPodpisDane", request.AuthToken, res.Status);
            return res;
        }

        public AddInPodpisDaneResponse AddInPodpisHDane(AddInPodpisHDaneRequest request)
        {
            var name = LotDocument(request.AuthToken, request.nrDokumentu);
            var res = PodpisDane(request.AuthToken, name, name ?? request.AuthToken + "#" + request.nrDokumentu);
            Log("AddInPodpisHDane", request.AuthToken + "#" + request.nrDokumentu, res.Status);
            return res;
        }

        /// <summary>Document i of the lot the token names, or null.</summary>
        string LotDocument(string token, int i)
        {
            var lot = folder.Lot(token);
            return lot != null && i >= 0 && i < lot.Length ? lot[i] : null;
        }

        AddInUploadFileResponse StoreSigned(string name, string label, Stream stream)
        {
            var bytes = DocumentFolder.ReadAll(stream);
            var res = new AddInUploadFileResponse();
            if (name == null || folder.Find(name) == null)
            {
                res.Status = 1;
                res.Message = NotFound(label);
                return res;
            }
            folder.Write(name + ".signed", bytes);
            res.IdDokumentu = folder.DokumentId(name);
            return res;
        }

        public AddInUploadFileResponse AddInPodpisUpload(AddInUploadFileRequest request)
        {
            var res = StoreSigned(request.AuthToken, request.AuthToken, request.FileByteStream);
            Log("AddInPodpisUpload", request.AuthToken, res.Status);
            return res;
        }

        public AddInUploadFileResponse AddInPodpisHUpload(AddInUploadFileHRequest request)
        {
            var name = LotDocument(request.AuthToken, request.nrDokumentu);
            var res = StoreSigned(name, name ?? request.AuthToken + "#" + request.nrDokumentu, request.FileByteStream);
            Log("AddInPodpisHUpload", request.AuthToken + "#" + request.nrDokumentu, res.Status);
            return res;
        }

        public AddinIloscDokumentowRes IloscPodpisowHurtowych(AddInPodpisDaneRequest request)
        {
            var lot = folder.Lot(request.AuthToken);
            var res = new AddinIloscDokumentowRes { Ilosc = lot == null ? 0 : lot.Length };
            Log("IloscPodpisowHurtowych", request.AuthToken, res.Ilosc);
            return res;
        }

        public GenerujKodyKreskoweRes GenerujKodyKreskowe(GenerujKodyKreskoweReq request)
        {
            // One label per copy, count = id mod 3 + 1; each label is EPL text that prints the id as a barcode.
            int count = Math.Abs(request.IdWydruku % 3) + 1;
            var res = new GenerujKodyKreskoweRes
            {
                Wydruki = Enumerable.Range(1, count).Select(i => new WydrukDto
                {
                    PrintData = string.Format(CultureInfo.InvariantCulture,
                        "N\nB50,30,0,1,2,6,80,B,\"{0}\"\nA50,140,0,3,1,1,N,\"Wydruk {0} {1}/{2}\"\nP1\n", request.IdWydruku, i, count)
                }).ToArray()
            };
            Log("GenerujKodyKreskowe", request.IdWydruku.ToString(CultureInfo.InvariantCulture), count);
            return res;
        }

        public AddInProfilUstawieniaResponse AddInProfilUstawienia(AddInProfilUstawieniaRequest request)
        {
            var res = new AddInProfilUstawieniaResponse();
            var serial = (request.Certyfikat ?? string.Empty).Trim();
            if (serial.Length == 0)
            {
                res.Status = 1;
                res.Message = "Nie przekazano numeru seryjnego certyfikatu";
            }
            else
            {
                File.AppendAllText(Path.Combine(folder.Root, DocumentFolder.ProfileFile), serial + Environment.NewLine);
            }
            Log("AddInProfilUstawienia", serial, res.Status);
            return res;
        }

        public AddInGetPrintDataResponse AddInGetPrintData(AddInGetPrintDataRequest request)
        {
            var res = new AddInGetPrintDataResponse();
            var path = folder.Find(request.AuthToken);
            if (path == null)
            {
                res.Status = 1;
                res.Message = NotFound(request.AuthToken);
            }
            else
            {
                res.PrintData = File.ReadAllText(path);
            }
            Log("AddInGetPrintData", request.AuthToken, res.Status);
            return res;
        }

        public AddInZakonczSesjeResponse AddInZakonczSesje(AddInZakonczSesjeRequest request)
        {
            Log("AddInZakonczSesje", request.AuthToken, 0);
            return new AddInZakonczSesjeResponse { Status = 0 };
        }

        public ScanAuthRes ScanAuth(ScanAuthReq req)
        {
            throw new FaultException("ScanAuth nie jest obsługiwane");
        }

        public ScanGenerateLicenseRes ScanGenerateLicense(ScanGenerateLicenseReq req)
        {
            throw new FaultException("ScanGenerateLicense nie jest obsługiwane");
        }

        public ScanSaveDiagnosticRes ScanSaveDiagnostic(ScanSaveDiagnosticReq req)
        {
            throw new FaultException("ScanSaveDiagnostic nie jest obsługiwane");
        }
    }
}
