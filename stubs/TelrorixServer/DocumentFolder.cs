// Stands in for the TELRORIX document server: the document store is one folder given on the command line.
//
// Conventions (also in README.md):
//   * an auth token is the file name of a document in the folder: token "umowa.docx" -> <folder>/umowa.docx;
//   * a document whose name starts with "ro_" is read-only (DokumentTryb 1), any other read-write (0);
//   * documents are the files of the folder except the helper files below, sorted by name (ordinal);
//     DokumentId = position + 1, PismoId = 100 + position + 1;
//   * helper files: "<name>.tryb" (signing mode, a number), "<name>.cert" (certificate serial, hex),
//     "<name>.signed" (a signed copy written by the server), "profil.txt" (serials received);
//   * a lot ("hurt") token names a file in the folder whose non-empty lines are document names;
//   * a print token names a subfolder <folder>/<PrintToken>/ whose files are printed, ids 1..n by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TelrorixServer
{
    public class DocumentFolder
    {
        static readonly string[] HelperSuffixes = { ".tryb", ".cert", ".signed", ".part" };
        public const string ProfileFile = "profil.txt";

        public string Root { get; private set; }

        public DocumentFolder(string root)
        {
            Root = Path.GetFullPath(root);
        }

        /// <summary>Path of the file a token names, or null when the token names no file in the folder.</summary>
        public string Find(string token)
        {
            if (string.IsNullOrEmpty(token) || token != Path.GetFileName(token) || token == "." || token == "..")
                return null;
            var path = Path.Combine(Root, token);
            return File.Exists(path) ? path : null;
        }

        public List<string> Documents()
        {
            return Directory.GetFiles(Root).Select(Path.GetFileName)
                .Where(n => n != ProfileFile && !HelperSuffixes.Any(s => n.EndsWith(s, StringComparison.OrdinalIgnoreCase)))
                .OrderBy(n => n, StringComparer.Ordinal).ToList();
        }

        public long DokumentId(string name) { return Documents().IndexOf(name) + 1; }

        public int PismoId(string name) { return 100 + Documents().IndexOf(name) + 1; }

        public static bool ReadOnly(string name) { return name.StartsWith("ro_", StringComparison.OrdinalIgnoreCase); }

        /// <summary>Signing mode: from "&lt;name&gt;.tryb" when present, else by extension (.xml 1, .pdf 6, other 4).</summary>
        public int Tryb(string name)
        {
            var tryb = Path.Combine(Root, name + ".tryb");
            int value;
            if (File.Exists(tryb) && int.TryParse(File.ReadAllText(tryb).Trim(), out value))
                return value;
            switch (Path.GetExtension(name).ToLowerInvariant())
            {
                case ".xml": return 1;
                case ".pdf": return 6;
                default: return 4;
            }
        }

        /// <summary>Certificate serial from "&lt;name&gt;.cert" when present, else empty.</summary>
        public string Certyfikat(string name)
        {
            var cert = Path.Combine(Root, name + ".cert");
            return File.Exists(cert) ? File.ReadAllText(cert).Trim() : string.Empty;
        }

        /// <summary>Document names listed in a lot file (non-empty lines), or null when there is no such file.</summary>
        public string[] Lot(string token)
        {
            var path = Find(token);
            if (path == null) return null;
            return File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
        }

        /// <summary>Files of the print subfolder sorted by name, or null when there is no such subfolder.</summary>
        public string[] PrintFiles(string printToken)
        {
            if (string.IsNullOrEmpty(printToken) || printToken != Path.GetFileName(printToken) || printToken == "." || printToken == "..")
                return null;
            var dir = Path.Combine(Root, printToken);
            if (!Directory.Exists(dir)) return null;
            return Directory.GetFiles(dir).OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToArray();
        }

        /// <summary>Writes bytes to a file of the folder, replacing it (written beside it first, then moved).</summary>
        public void Write(string name, byte[] bytes)
        {
            var path = Path.Combine(Root, name);
            var tmp = path + ".part";
            File.WriteAllBytes(tmp, bytes);
            if (File.Exists(path)) File.Delete(path);
            File.Move(tmp, path);
        }

        public static byte[] ReadAll(Stream stream)
        {
            if (stream == null) return new byte[0];
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
