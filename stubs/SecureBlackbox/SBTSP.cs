// Stands in for the commercial SecureBlackbox library: the time-stamp (TSP) client. No network is
// used: the client itself computes the token from its input, as an RFC 3161 TSTInfo (DER) holding
// the policy, the message imprint (hash algorithm + hash), a serial number and the time of issue.
// The token is not signed by any authority.
using System;
using System.IO;
using System.Security.Cryptography;
using SBCustomCertStorage;
using SBMessages;

namespace SBMessages
{
    public class TElMessageSigner
    {
        public int HashAlgorithm { get; set; }
    }
}

namespace SBHTTPSClient
{
    public class TElHTTPSClient
    {
        public string HTTPProxyHost { get; set; }

        public int HTTPProxyPort { get; set; }
    }
}

namespace SBTSPClient
{
    public delegate void TSPBeforeSignEvent(object Sender, object Signer);

    public delegate void TSPHTTPErrorEvent(object Sender, int ResponseCode);

    public delegate void TSPErrorEvent(object Sender, int ResultCode, int ServerResult, int FailureInfo, string StatusString);

    public abstract class TElCustomTSPClient
    {
        /// <summary>Issues a token over the given message (hashed here with the client's algorithm).</summary>
        internal abstract byte[] Timestamp(byte[] message);
    }
}

namespace SBHTTPTSPClient
{
    using SBTSPClient;

    public class TElHTTPTSPClient : TElCustomTSPClient
    {
        private static long _serial = DateTime.UtcNow.Ticks;

        public TElCustomCertStorage CertStorage { get; set; }

        public SBHTTPSClient.TElHTTPSClient HTTPClient { get; set; }

        public int HashAlgorithm { get; set; } = SBConstants.Unit.SB_ALGORITHM_DGST_SHA256;

        public bool IncludeCertificates { get; set; }

        /// <summary>1 = ask for the authority's certificate.</summary>
        public int Options { get; set; }

        /// <summary>Requested policy: DER OID content octets.</summary>
        public byte[] ReqPolicy { get; set; }

        /// <summary>1 = RFC 3161 request, 2 = CMS-signed request.</summary>
        public int RequestFormat { get; set; } = 1;

        public string URL { get; set; }

        public event TSPBeforeSignEvent OnBeforeSign;

#pragma warning disable CS0067 // no HTTP exchange takes place in the stand-in, so it never fails
        public event TSPHTTPErrorEvent OnHTTPError;
#pragma warning restore CS0067

        public event TSPErrorEvent OnTSPError;

        internal override byte[] Timestamp(byte[] message)
        {
            if (string.IsNullOrEmpty(URL))
            {
                OnTSPError?.Invoke(this, 1, 2, 0, "no time-stamping authority URL");
                throw new InvalidOperationException("Time-stamp request failed: no time-stamping authority URL");
            }
            if (RequestFormat == 2)
            {
                // A CMS request is signed by an inner message signer, which the caller may tune.
                var messageSigner = new TElMessageSigner { HashAlgorithm = HashAlgorithm };
                OnBeforeSign?.Invoke(this, messageSigner);
            }
            else if (RequestFormat != 1)
            {
                OnTSPError?.Invoke(this, 1, 2, 0, "unknown request format " + RequestFormat);
                throw new InvalidOperationException("Time-stamp request failed: unknown request format " + RequestFormat);
            }
            var hashName = SecureBlackbox.StandIn.Algorithms.HashName(HashAlgorithm);
            byte[] hash;
            using (var h = System.Security.Cryptography.HashAlgorithm.Create(hashName)) hash = h.ComputeHash(message);
            return TstInfo(hash, DateTime.UtcNow, System.Threading.Interlocked.Increment(ref _serial));
        }

        private byte[] TstInfo(byte[] sha256, DateTime genTime, long serial)
        {
            var policy = ReqPolicy ?? new byte[] { 0x55, 0x1D, 0x20, 0x00 }; // 2.5.29.32.0 when no policy is requested
            var sha256Oid = new byte[] { 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01 };
            var imprint = Seq(Cat(Seq(Cat(Tlv(0x06, sha256Oid), new byte[] { 0x05, 0x00 })), Tlv(0x04, sha256)));
            var serialBytes = BitConverter.GetBytes(serial);
            Array.Reverse(serialBytes);
            serialBytes = Cat(new byte[] { 0x00 }, serialBytes); // positive INTEGER
            var time = System.Text.Encoding.ASCII.GetBytes(genTime.ToString("yyyyMMddHHmmss") + "Z");
            return Seq(Cat(Tlv(0x02, new byte[] { 0x01 }), Tlv(0x06, policy), imprint, Tlv(0x02, serialBytes), Tlv(0x18, time)));
        }

        private static byte[] Seq(byte[] content) => Tlv(0x30, content);

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var ms = new MemoryStream();
            ms.WriteByte(tag);
            var len = content.Length;
            if (len < 0x80) ms.WriteByte((byte)len);
            else if (len < 0x100) { ms.WriteByte(0x81); ms.WriteByte((byte)len); }
            else { ms.WriteByte(0x82); ms.WriteByte((byte)(len >> 8)); ms.WriteByte((byte)len); }
            ms.Write(content, 0, content.Length);
            return ms.ToArray();
        }

        private static byte[] Cat(params byte[][] parts)
        {
            var ms = new MemoryStream();
            foreach (var p in parts) ms.Write(p, 0, p.Length);
            return ms.ToArray();
        }
    }
}
