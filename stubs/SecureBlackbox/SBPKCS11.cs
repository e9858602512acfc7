// Stands in for the commercial SecureBlackbox library: PKCS#11 token access. The "PKCS#11 module"
// named by DLLName is a PKCS#12 (PFX) file holding the token: its certificates are the token's
// public objects (the file's certificate bags must be unencrypted), its password is the user PIN,
// and Login opens it with the PIN to reach the private keys. Errors carry the PKCS#11 CKR_* names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using SBCryptoProv;
using SBX509;

namespace SBPKCS11Base
{
    // Imported by the project, nothing in it is used.
    internal static class NamespacePlaceholder { }
}

namespace SBCryptoProv
{
    public abstract class TElCustomCryptoProvider : IDisposable
    {
        public virtual void Dispose() { }
    }
}

namespace SBCryptoProvPKCS11
{
    public class TElPKCS11CryptoProvider : TElCustomCryptoProvider
    {
    }
}

namespace SBPKCS11CertStorage
{
    internal sealed class PKCS11Exception : Exception
    {
        internal PKCS11Exception(string ckr, uint code, string detail)
            : base(string.Format("PKCS#11 error {0} (0x{1:X8}){2}", ckr, code, detail == null ? "" : ": " + detail))
        {
        }
    }

    public class TElPKCS11CertStorage : IDisposable
    {
        private byte[] _token;
        private List<X509Certificate2> _public = new List<X509Certificate2>();
        private List<X509Certificate2> _keyed;
        internal TElPKCS11SessionInfo OpenedSession;

        public TElCustomCryptoProvider CryptoProvider { get; set; }

        public string DLLName { get; set; }

        public bool IsDisposed { get; private set; }

        public TElPKCS11ModuleInfo Module { get; private set; }

        /// <summary>Certificates visible in the open session.</summary>
        public int Count => OpenedSession == null ? 0 : _public.Count;

        public void Open()
        {
            if (string.IsNullOrEmpty(DLLName) || !File.Exists(DLLName))
                throw new FileNotFoundException("Cannot load the PKCS#11 module " + DLLName, DLLName);
            _token = File.ReadAllBytes(DLLName);
            Module = new TElPKCS11ModuleInfo(this);
        }

        public TElPKCS11SessionInfo OpenSession(int slotIndex, bool readOnly)
        {
            if (Module == null) throw new PKCS11Exception("CKR_CRYPTOKI_NOT_INITIALIZED", 0x190, null);
            // In this stub, readOnly is ignored because the session only ever reads the token
            // file. PKCS#11 opens a read/write session only when CKF_RW_SESSION is requested.
            if (slotIndex < 0 || slotIndex >= Module.SlotCount) throw new PKCS11Exception("CKR_SLOT_ID_INVALID", 0x03, null);
            List<X509Certificate2> certs;
            try
            {
                certs = Pkcs12PublicCertificates.Read(_token);
            }
            catch (Exception e)
            {
                throw new PKCS11Exception("CKR_TOKEN_NOT_RECOGNIZED", 0xE1, e.Message);
            }
            if (certs.Count == 0) throw new PKCS11Exception("CKR_TOKEN_NOT_RECOGNIZED", 0xE1, "no public certificate objects on the token");
            _public = certs;
            _keyed = null;
            // This stub keeps only one session. Opening another replaces OpenedSession, so the
            // earlier session object then fails Login with CKR_SESSION_HANDLE_INVALID. PKCS#11
            // lets several sessions stay open on one token.
            return OpenedSession = new TElPKCS11SessionInfo(this);
        }

        /// <summary>
        /// In this stub the slot argument is ignored, because there is only one slot and one
        /// session. PKCS#11's C_CloseAllSessions closes the sessions of the given slot.
        /// </summary>
        public void CloseAllSessions(TElPKCS11SlotInfo slot)
        {
            OpenedSession = null;
            _keyed = null;
        }

        public TElX509Certificate get_Certificates(int index)
        {
            if (OpenedSession == null) throw new PKCS11Exception("CKR_SESSION_HANDLE_INVALID", 0xB3, null);
            var pub = _public[index];
            if (_keyed != null)
                foreach (var k in _keyed)
                    if (k.Thumbprint == pub.Thumbprint) return new TElX509Certificate(k);
            return new TElX509Certificate(pub);
        }

        internal void Login(TElPKCS11SessionInfo session, int userType, string pin)
        {
            if (session != OpenedSession) throw new PKCS11Exception("CKR_SESSION_HANDLE_INVALID", 0xB3, null);
            // This stub accepts only user type 1 (CKU_USER). Logging in as the security officer
            // (CKU_SO, 0), which PKCS#11 also defines, gives CKR_USER_TYPE_INVALID here.
            if (userType != 1) throw new PKCS11Exception("CKR_USER_TYPE_INVALID", 0x103, null);
            if (string.IsNullOrEmpty(pin)) throw new PKCS11Exception("CKR_PIN_INCORRECT", 0xA0, "no PIN given");
            var all = new X509Certificate2Collection();
            try
            {
                all.Import(_token, pin, X509KeyStorageFlags.Exportable);
            }
            catch (CryptographicException)
            {
                throw new PKCS11Exception("CKR_PIN_INCORRECT", 0xA0, null);
            }
            var keyed = new List<X509Certificate2>();
            foreach (var c in all)
                if (c.HasPrivateKey) keyed.Add(c);
            _keyed = keyed;
        }

        internal void CloseSession(TElPKCS11SessionInfo session)
        {
            if (session == OpenedSession) CloseAllSessions(null);
        }

        public void Close()
        {
            CloseAllSessions(null);
            Module = null;
            _token = null;
        }

        public void Dispose()
        {
            Close();
            IsDisposed = true;
        }
    }

    public class TElPKCS11SessionInfo : IDisposable
    {
        private readonly TElPKCS11CertStorage _storage;

        internal TElPKCS11SessionInfo(TElPKCS11CertStorage storage) => _storage = storage;

        /// <summary>Logs in; the PIN must open the token file.</summary>
        public void Login(int userType, string pin) => _storage.Login(this, userType, pin);

        public void Dispose() => _storage.CloseSession(this);
    }

    public class TElPKCS11SlotInfo
    {
        private readonly TElPKCS11CertStorage _storage;

        internal TElPKCS11SlotInfo(TElPKCS11CertStorage storage) => _storage = storage;

        public bool TokenPresent => _storage.Module != null;
    }

    /// <summary>The loaded module: one reader slot holding the token file.</summary>
    public class TElPKCS11ModuleInfo
    {
        private readonly TElPKCS11SlotInfo _slot;

        internal TElPKCS11ModuleInfo(TElPKCS11CertStorage storage) => _slot = new TElPKCS11SlotInfo(storage);

        /// <summary>
        /// This stub always reports one slot, whereas a PKCS#11 module reports as many slots as it
        /// has through C_GetSlotList.
        /// </summary>
        public int SlotCount => 1;

        public TElPKCS11SlotInfo get_Slot(int index)
        {
            if (index != 0) throw new PKCS11Exception("CKR_SLOT_ID_INVALID", 0x03, null);
            return _slot;
        }
    }

    /// <summary>Reads the unencrypted certificate bags of a PKCS#12 file (DER), as a token's public objects.</summary>
    internal static class Pkcs12PublicCertificates
    {
        private static readonly byte[] OidData = { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x07, 0x01 };
        private static readonly byte[] OidCertBag = { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x0C, 0x0A, 0x01, 0x03 };

        internal static List<X509Certificate2> Read(byte[] pfx)
        {
            var result = new List<X509Certificate2>();
            var outer = Der.Children(pfx, Der.Content(pfx, 0, 0x30));          // PFX
            var authSafeInfo = outer[1];                                          // ContentInfo (data)
            var authSafe = OctetsOf(pfx, Der.Children(pfx, authSafeInfo)[1]);     // [0] { OCTET STRING }
            foreach (var ci in Der.Children(authSafe, Der.Content(authSafe, 0, 0x30)))
            {
                var parts = Der.Children(authSafe, ci);
                if (!Der.IsOid(authSafe, parts[0], OidData)) continue;           // encrypted content needs the PIN
                var safeContents = OctetsOf(authSafe, parts[1]);
                foreach (var bag in Der.Children(safeContents, Der.Content(safeContents, 0, 0x30)))
                {
                    var bagParts = Der.Children(safeContents, bag);
                    if (!Der.IsOid(safeContents, bagParts[0], OidCertBag)) continue;
                    var certBag = Der.Children(safeContents, Der.Children(safeContents, bagParts[1])[0]);
                    var der = OctetsOf(safeContents, certBag[1]);
                    result.Add(new X509Certificate2(der));
                }
            }
            return result;
        }

        /// <summary>Content of [0] EXPLICIT OCTET STRING (primitive or constructed).</summary>
        private static byte[] OctetsOf(byte[] data, Der.Node explicit0)
        {
            var inner = Der.Children(data, explicit0)[0];
            return Der.Octets(data, inner);
        }
    }

    internal static class Der
    {
        internal struct Node
        {
            public byte Tag;
            public int Start;   // content start
            public int Length;  // content length
        }

        internal static Node Read(byte[] d, int pos)
        {
            var tag = d[pos++];
            int len = d[pos++];
            if (len == 0x80) throw new FormatException("indefinite lengths are not supported");
            if ((len & 0x80) != 0)
            {
                var n = len & 0x7F;
                len = 0;
                for (var i = 0; i < n; i++) len = (len << 8) | d[pos++];
            }
            if (pos + len > d.Length) throw new FormatException("truncated DER");
            return new Node { Tag = tag, Start = pos, Length = len };
        }

        internal static Node Content(byte[] d, int pos, byte expectedTag)
        {
            var n = Read(d, pos);
            if (n.Tag != expectedTag) throw new FormatException("unexpected DER tag");
            return n;
        }

        internal static List<Node> Children(byte[] d, Node parent)
        {
            var list = new List<Node>();
            var pos = parent.Start;
            while (pos < parent.Start + parent.Length)
            {
                var n = Read(d, pos);
                list.Add(n);
                pos = n.Start + n.Length;
            }
            return list;
        }

        internal static bool IsOid(byte[] d, Node n, byte[] oid)
        {
            if (n.Tag != 0x06 || n.Length != oid.Length) return false;
            for (var i = 0; i < oid.Length; i++)
                if (d[n.Start + i] != oid[i]) return false;
            return true;
        }

        internal static byte[] Octets(byte[] d, Node n)
        {
            if (n.Tag == 0x04)
            {
                var r = new byte[n.Length];
                Buffer.BlockCopy(d, n.Start, r, 0, n.Length);
                return r;
            }
            if (n.Tag == 0x24)
            {
                var ms = new MemoryStream();
                foreach (var c in Children(d, n))
                {
                    var part = Octets(d, c);
                    ms.Write(part, 0, part.Length);
                }
                return ms.ToArray();
            }
            throw new FormatException("OCTET STRING expected");
        }
    }
}
