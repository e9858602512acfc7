// Stands in for the commercial SecureBlackbox library: PDF signing (PAdES, CMS). Close(true)
// appends an incremental update to the opened PDF stream: a /Type /Sig dictionary whose /Contents
// is a detached CMS (SignedCms, signer certificate, signing time) over the /ByteRange (the whole
// file except /Contents), a signature field widget (with an appearance when visible), an xref
// section and a trailer with /Prev. When a TSP client is set, a second update adds a document
// time stamp (/Type /DocTimeStamp, /SubFilter /ETSI.RFC3161) whose /Contents is the client's token
// over its own byte range.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using SBPAdES;
using SBPDF;
using SBPDFCore;

namespace SBPDFCore
{
    public enum TPDFStringEncoding
    {
        SePDFDocEncoding
    }
}

namespace SBPDFSecurity
{
    public static class __Global
    {
        /// <summary>
        /// Does nothing in this stub. In SecureBlackbox it registers the PDF security handler
        /// classes, so documents can be opened and signed with them.
        /// </summary>
        public static void Initialize() { }
    }

    public static class Unit
    {
        public static void Initialize() { }
    }
}

namespace SBPAdES
{
    public enum TSBPAdESSignatureSizeEstimationStrategy
    {
        sesCustomRanges
    }

    public enum TSBPAdESSignatureType
    {
        pstCMS
    }

    public class TElPDFAdvancedPublicKeySecurityHandler : IDisposable
    {
        /// <summary>
        /// This stub never reads this flag or IncludeRevocationInfoToAdbeAttribute, so no CRL or
        /// OCSP data is collected or embedded. In SecureBlackbox, setting them collects revocation
        /// data for the signer's chain and stores it in the signature.
        /// </summary>
        public bool AutoCollectRevocationInfo { get; set; }

        public SBCustomCertStorage.TElCustomCertStorage CertStorage { get; set; }

        /// <summary>The signature dictionary's /Filter.</summary>
        public string CustomName { get; set; } = "Adobe.PPKLite";

        public bool ForceCompleteChainValidation { get; set; }

        /// <summary>
        /// Any value but the SHA-256 constant makes Sign throw NotSupportedException in this stub.
        /// SecureBlackbox also signs with other digests, such as SHA-1, SHA-384 and SHA-512.
        /// </summary>
        public int HashAlgorithm { get; set; } = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

        /// <summary>False: the signer's chain must build, or signing fails.</summary>
        public bool IgnoreChainValidationErrors { get; set; }

        public bool IncludeRevocationInfoToAdbeAttribute { get; set; }

        public TSBPAdESSignatureType PAdESSignatureType { get; set; }

        public TSBPAdESSignatureSizeEstimationStrategy SignatureSizeEstimationStrategy { get; set; }

        public SBTSPClient.TElCustomTSPClient TSPClient { get; set; }

        internal byte[] Sign(byte[] signedBytes, DateTime signingTime)
        {
            var certificate = (CertStorage ?? throw new InvalidOperationException("No certificate storage set")).Signer.X509;
            if (!IgnoreChainValidationErrors)
            {
                using (var chain = new X509Chain())
                {
                    chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                    if (!chain.Build(certificate))
                        throw new CryptographicException("The signer's certificate chain is not valid");
                }
            }
            SecureBlackbox.StandIn.Algorithms.HashName(HashAlgorithm); // only SHA-256 is accepted
            const string oid = "2.16.840.1.101.3.4.2.1";
            var cms = new SignedCms(new ContentInfo(signedBytes), true);
            var signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate)
            {
                DigestAlgorithm = new Oid(oid),
                IncludeOption = X509IncludeOption.EndCertOnly,
            };
            signer.SignedAttributes.Add(new Pkcs9SigningTime(signingTime));
            cms.ComputeSignature(signer, true);
            return cms.Encode();
        }

        internal int ContentsSize
        {
            get
            {
                var certificate = CertStorage?.Signer.X509;
                return (certificate?.RawData.Length ?? 4096) + 4096;
            }
        }

        public void Dispose() { }
    }
}

namespace SBPDF
{
    public static class __Global
    {
        public static void Initialize() { }
    }

    public static class Unit
    {
        public static void Initialize() { }
    }

    public enum TSBPDFWidgetBackgroundStyle
    {
        wbsBox
    }

    public enum TSBPDFWidgetPositionAnchor
    {
        wpaCenter
    }

    public class TElPDFSimpleFont
    {
        public string BaseFont { get; set; } = "Helvetica";
    }

    public class TElPDFCustomTextList
    {
        internal readonly List<Tuple<string, double, double, double>> Items = new List<Tuple<string, double, double, double>>();

        public void Add(string text, double x, double y, double fontSize) => Items.Add(Tuple.Create(text, x, y, fontSize));
    }

    public class TElPDFSignatureWidgetProps
    {
        internal readonly List<TElPDFSimpleFont> Fonts = new List<TElPDFSimpleFont>();
        internal readonly SortedDictionary<int, bool> Pages = new SortedDictionary<int, bool>();
        internal bool Box;

        public string AlgorithmCaption { get; set; }

        public string AlgorithmInfo { get; set; }

        /// <summary>
        /// This stub never reads AutoPos or AutoSize: the rectangle always comes from OffsetX,
        /// OffsetY, Width and Height. In SecureBlackbox, setting them to true makes the library
        /// place and size the widget itself.
        /// </summary>
        public bool AutoPos { get; set; } = true;

        public bool AutoSize { get; set; } = true;

        public TSBPDFWidgetBackgroundStyle BackgroundStyle
        {
            get => TSBPDFWidgetBackgroundStyle.wbsBox;
            set => Box = value == TSBPDFWidgetBackgroundStyle.wbsBox;
        }

        public TElPDFCustomTextList CustomText { get; } = new TElPDFCustomTextList();

        public double Height { get; set; } = 40;

        public bool HideDefaultText { get; set; }

        /// <summary>With the centre anchor: the widget's centre, from the page's lower-left corner.</summary>
        public double OffsetX { get; set; }

        public double OffsetY { get; set; }

        public TSBPDFWidgetPositionAnchor PositionAnchor { get; set; }

        public string SignerCaption { get; set; }

        public string SignerInfo { get; set; }

        public double Width { get; set; } = 140;

        public void AddFont(TElPDFSimpleFont font) => Fonts.Add(font);

        public void set_PagesToPlaceOn(int pageIndex, bool place) => Pages[pageIndex] = place;
    }

    public class TElPDFSignature
    {
        internal readonly bool IsNew;

        internal TElPDFSignature(bool isNew) => IsNew = isNew;

        public string AuthorName { get; set; }

        public byte[] CustomData { get; set; }

        public TPDFStringEncoding CustomDataEncoding { get; set; }

        public TElPDFAdvancedPublicKeySecurityHandler Handler { get; set; }

        public bool Invisible { get; set; } = true;

        public string Reason { get; set; }

        public string SignatureName { get; set; }

        public DateTime SigningTime { get; set; } = DateTime.UtcNow;

        public TElPDFSignatureWidgetProps WidgetProps { get; } = new TElPDFSignatureWidgetProps();
    }

    public class TElPDFDocument : IDisposable
    {
        private static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");
        private readonly List<TElPDFSignature> _signatures = new List<TElPDFSignature>();
        private Stream _stream;
        private byte[] _data;

        /// <summary>
        /// This stub never reads this flag, and the handlers are not disposed with the document. In
        /// SecureBlackbox, a true value makes the document free the security handlers it activated.
        /// </summary>
        public bool OwnActivatedSecurityHandlers { get; set; }

        public bool Encrypted { get; private set; }

        public int PageInfoCount { get; private set; }

        public void Open(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            var data = copy.ToArray();
            var text = Latin1.GetString(data);
            var header = text.IndexOf("%PDF-", StringComparison.Ordinal);
            if (header < 0 || header > 1024 || text.LastIndexOf("%%EOF", StringComparison.Ordinal) < 0)
                throw new InvalidDataException("The document is not a PDF document");
            _stream = stream;
            _data = data;
            // This stub only records whether an /Encrypt entry is present. It neither decrypts the
            // file nor encrypts the objects it appends, whereas SecureBlackbox opens encrypted
            // documents through a security handler.
            Encrypted = Regex.IsMatch(text, @"/Encrypt\b");
            // This stub counts pages only among objects written uncompressed in the file, so pages
            // inside compressed object streams are not seen. SecureBlackbox's parser reads object
            // streams and the page tree.
            PageInfoCount = PageObjects(text).Count;
            _signatures.Clear();
            // Existing signatures are only counted here: each gets an entry with default
            // properties and no handler. SecureBlackbox reads their dictionaries, and this stub's
            // pattern does not match /DocTimeStamp entries.
            foreach (Match unused in Regex.Matches(text, @"/Type\s*/Sig(?![A-Za-z])"))
                _signatures.Add(new TElPDFSignature(false));
        }

        /// <summary>Adds a new signature and returns its index.</summary>
        public int AddSignature()
        {
            if (_data == null) throw new InvalidOperationException("No document is open");
            _signatures.Add(new TElPDFSignature(true));
            return _signatures.Count - 1;
        }

        public TElPDFSignature get_Signatures(int index) => _signatures[index];

        /// <summary>With save, signs the new signatures and writes the updates back into the opened stream.</summary>
        public void Close(bool save)
        {
            if (_data == null) return;
            if (save)
            {
                var data = _data;
                foreach (var signature in _signatures)
                    if (signature.IsNew) data = Sign(data, signature);
                if (data != _data)
                {
                    _stream.Position = 0;
                    _stream.Write(data, 0, data.Length);
                    _stream.SetLength(data.Length);
                }
            }
            _stream = null;
            _data = null;
        }

        public void Dispose() => Close(false);

        private byte[] Sign(byte[] data, TElPDFSignature signature)
        {
            var handler = signature.Handler ?? throw new InvalidOperationException("The signature has no security handler");
            var text = Latin1.GetString(data);
            var time = signature.SigningTime.Kind == DateTimeKind.Local ? signature.SigningTime.ToUniversalTime() : signature.SigningTime;
            var dict = new StringBuilder();
            dict.Append("/Type /Sig /Filter /").Append(Name(handler.CustomName ?? "Adobe.PPKLite"))
                .Append(" /SubFilter /adbe.pkcs7.detached")
                .Append(" /M (D:").Append(time.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture)).Append("Z)");
            if (signature.AuthorName != null) dict.Append(" /Name ").Append(PdfString(signature.AuthorName));
            if (signature.Reason != null) dict.Append(" /Reason ").Append(PdfString(signature.Reason));
            if (signature.CustomData != null) dict.Append(" /CustomData <").Append(Hex(signature.CustomData)).Append('>');

            var pages = PageObjects(text);
            var fieldName = signature.SignatureName ?? "Signature" + (_signatures.IndexOf(signature) + 1);
            var extra = new List<Func<int, string>>();
            var props = signature.WidgetProps;
            string rect = "[0 0 0 0]";
            var flags = 132; // print, locked
            string page = null;
            foreach (var p in props.Pages)
                if (p.Value && p.Key >= 0 && p.Key < pages.Count) page = pages[p.Key];
            if (!signature.Invisible)
            {
                rect = string.Format(CultureInfo.InvariantCulture, "[{0} {1} {2} {3}]",
                    props.OffsetX - props.Width / 2, props.OffsetY - props.Height / 2,
                    props.OffsetX + props.Width / 2, props.OffsetY + props.Height / 2);
                flags = 4;
                var appearance = Appearance(signature);
                extra.Add(n => string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /XObject /Subtype /Form /BBox [0 0 {0} {1}] /Resources << /Font << /F1 << /Type /Font /Subtype /Type1 /BaseFont /{2} /Encoding /WinAnsiEncoding >> >> >> /Length {3} >>\nstream\n{4}\nendstream",
                    props.Width, props.Height, Name(props.Fonts.Count > 0 ? props.Fonts[0].BaseFont : "Helvetica"), appearance.Length, appearance));
            }
            var widget = new StringBuilder("<< /Type /Annot /Subtype /Widget /FT /Sig /T ").Append(PdfString(fieldName))
                .Append(" /V {SIG} 0 R /F ").Append(flags).Append(" /Rect ").Append(rect);
            // This stub writes the widget with /P only. It does not add the widget to the page's
            // /Annots or to the catalogue's /AcroForm /Fields, which SecureBlackbox updates when
            // it adds a signature field.
            if (page != null) widget.Append(" /P ").Append(page).Append(" R");
            if (extra.Count > 0) widget.Append(" /AP << /N {AP} 0 R >>");
            widget.Append(" >>");
            var widgetText = widget.ToString();
            extra.Insert(0, n => widgetText.Replace("{SIG}", (n - 1).ToString(CultureInfo.InvariantCulture))
                .Replace("{AP}", (n + 1).ToString(CultureInfo.InvariantCulture)));

            data = AppendSigned(data, dict.ToString(), handler.ContentsSize, extra, bytes => handler.Sign(bytes, time));
            if (handler.TSPClient != null)
            {
                var tsp = handler.TSPClient;
                data = AppendSigned(data, "/Type /DocTimeStamp /Filter /Adobe.PPKLite /SubFilter /ETSI.RFC3161", 1024,
                    new List<Func<int, string>>(), tsp.Timestamp);
            }
            return data;
        }

        /// <summary>
        /// Appends one update: the signature dictionary (object n), the extra objects (n+1...), xref and
        /// trailer; /Contents is filled with what sign returns for the bytes outside /Contents.
        /// </summary>
        private static byte[] AppendSigned(byte[] data, string dictionary, int contentsSize,
            List<Func<int, string>> extraObjects, Func<byte[], byte[]> sign)
        {
            var text = Latin1.GetString(data);
            var prev = LastMatch(text, @"startxref\s+(\d+)") ?? throw new InvalidDataException("The PDF has no startxref");
            var root = LastMatch(text, @"/Root\s+(\d+\s+\d+\s+R)") ?? throw new InvalidDataException("The PDF has no /Root");
            var sizeText = LastMatch(text, @"/Size\s+(\d+)");
            var size = sizeText != null ? int.Parse(sizeText, CultureInfo.InvariantCulture) : 0;
            foreach (Match m in Regex.Matches(text, @"(\d+)\s+\d+\s+obj\b"))
                size = Math.Max(size, int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + 1);

            const string rangePlaceholder = "[0 ########## ########## ##########]";
            var update = new StringBuilder("\n");
            var offsets = new List<int>();
            var number = size;
            offsets.Add(data.Length + update.Length);
            update.Append(number).Append(" 0 obj\n<< ").Append(dictionary).Append(" /ByteRange ").Append(rangePlaceholder)
                .Append(" /Contents <").Append('0', 2 * contentsSize).Append("> >>\nendobj\n");
            for (var i = 0; i < extraObjects.Count; i++)
            {
                offsets.Add(data.Length + update.Length);
                update.Append(number + 1 + i).Append(" 0 obj\n").Append(extraObjects[i](number + 1 + i)).Append("\nendobj\n");
            }
            var xref = data.Length + update.Length;
            update.Append("xref\n").Append(number).Append(' ').Append(offsets.Count).Append('\n');
            foreach (var o in offsets) update.Append(o.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n\r\n");
            update.Append("trailer\n<< /Size ").Append(number + offsets.Count).Append(" /Root ").Append(root)
                .Append(" /Prev ").Append(prev).Append(" >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");

            var all = new byte[data.Length + update.Length];
            Buffer.BlockCopy(data, 0, all, 0, data.Length);
            Latin1.GetBytes(update.ToString(), 0, update.Length, all, data.Length);
            var updateText = update.ToString();
            var contentsStart = data.Length + updateText.IndexOf("/Contents <", StringComparison.Ordinal) + "/Contents ".Length;
            var contentsEnd = contentsStart + 2 * contentsSize + 2;
            var range = string.Format(CultureInfo.InvariantCulture, "[0 {0:D10} {1:D10} {2:D10}]", contentsStart, contentsEnd, all.Length - contentsEnd);
            Latin1.GetBytes(range, 0, range.Length, all, data.Length + updateText.IndexOf(rangePlaceholder, StringComparison.Ordinal));

            var signed = new byte[contentsStart + all.Length - contentsEnd];
            Buffer.BlockCopy(all, 0, signed, 0, contentsStart);
            Buffer.BlockCopy(all, contentsEnd, signed, contentsStart, all.Length - contentsEnd);
            var contents = sign(signed);
            if (contents.Length > contentsSize) throw new InvalidOperationException("The signature does not fit its reserved space");
            var hex = Hex(contents);
            Latin1.GetBytes(hex, 0, hex.Length, all, contentsStart + 1);
            return all;
        }

        private static string Appearance(TElPDFSignature signature)
        {
            var props = signature.WidgetProps;
            var sb = new StringBuilder();
            if (props.Box)
                sb.AppendFormat(CultureInfo.InvariantCulture, "q 0.5 w 0 0 {0} {1} re S Q\n", props.Width, props.Height);
            var lines = new List<Tuple<string, double, double, double>>(props.CustomText.Items);
            if (!props.HideDefaultText)
            {
                lines.Add(Tuple.Create((props.SignerCaption ?? "Signed by:") + " " + (props.SignerInfo ?? signature.AuthorName ?? ""), 2.0, props.Height - 10, 6.0));
                lines.Add(Tuple.Create((props.AlgorithmCaption ?? "") + " " + (props.AlgorithmInfo ?? ""), 2.0, props.Height - 20, 6.0));
            }
            foreach (var l in lines)
                sb.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} {2} Td ({3}) Tj ET\n", l.Item4, l.Item2, l.Item3, Literal(l.Item1));
            return sb.ToString();
        }

        /// <summary>Object references ("n g") of the page objects, in file order.</summary>
        private static List<string> PageObjects(string text)
        {
            var pages = new List<string>();
            foreach (Match m in Regex.Matches(text, @"(\d+)\s+(\d+)\s+obj\b"))
            {
                var end = text.IndexOf("endobj", m.Index, StringComparison.Ordinal);
                var body = end < 0 ? text.Substring(m.Index) : text.Substring(m.Index, end - m.Index);
                if (Regex.IsMatch(body, @"/Type\s*/Page(?![A-Za-z])"))
                    pages.Add(m.Groups[1].Value + " " + m.Groups[2].Value);
            }
            return pages;
        }

        private static string LastMatch(string text, string pattern)
        {
            var matches = Regex.Matches(text, pattern);
            return matches.Count == 0 ? null : matches[matches.Count - 1].Groups[1].Value;
        }

        private static string Name(string name) => Regex.Replace(name, @"[^A-Za-z0-9._\-+]", "");

        /// <summary>A UTF-16BE hex string.</summary>
        private static string PdfString(string s) => "<FEFF" + Hex(Encoding.BigEndianUnicode.GetBytes(s)) + ">";

        /// <summary>A literal string for text drawn in WinAnsi (Latin-1 range; other characters become '?').</summary>
        private static string Literal(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
                else if (c >= 32 && c < 127) sb.Append(c);
                else if (c < 256) sb.Append('\\').Append(Convert.ToString(c, 8).PadLeft(3, '0'));
                else sb.Append('?');
            }
            return sb.ToString();
        }

        private static string Hex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes) sb.Append(b.ToString("X2", CultureInfo.InvariantCulture));
            return sb.ToString();
        }
    }
}
