// Stands in for the commercial SecureBlackbox library: X.509 certificates and certificate storages.
// A certificate is a framework X509Certificate2 (with the signer's private key when it has one).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using SBX509;

namespace SBX509
{
    public class TElX509Certificate : IDisposable
    {
        private readonly bool _keyUsable;

        /// <summary>Wraps a framework certificate; its private key, if any, is used for signing.</summary>
        public TElX509Certificate(X509Certificate2 certificate) : this(certificate, true) { }

        internal TElX509Certificate(X509Certificate2 certificate, bool keyUsable)
        {
            X509 = certificate ?? throw new ArgumentNullException(nameof(certificate));
            _keyUsable = keyUsable;
        }

        internal X509Certificate2 X509 { get; }

        public bool CanSign => _keyUsable && X509.HasPrivateKey;

        public TElX509Name IssuerName => new TElX509Name(X509, true);

        public TElX509Name SubjectName => new TElX509Name(X509, false);

        /// <summary>Serial number, big-endian as in the certificate's DER encoding.</summary>
        public byte[] SerialNumber
        {
            get
            {
                var hex = X509.SerialNumber;
                var bytes = new byte[hex.Length / 2];
                for (var i = 0; i < bytes.Length; i++)
                    bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                return bytes;
            }
        }

        public DateTime ValidFrom => X509.NotBefore.ToUniversalTime();

        public DateTime ValidTo => X509.NotAfter.ToUniversalTime();

        /// <summary>The signing key, or an error when the certificate carries none.</summary>
        internal RSA GetSigningKey()
        {
            RSA key = CanSign ? X509.GetRSAPrivateKey() : null;
            if (key == null)
                throw new CryptographicException("The certificate " + X509.Subject + " has no private key available for signing");
            return key;
        }

        internal TElX509Certificate WithKey(bool keyUsable) => new TElX509Certificate(X509, keyUsable && _keyUsable);

        // The framework certificate belongs to whoever created it (a storage or the caller), so
        // disposing this wrapper leaves it usable for other wrappers.
        public void Dispose() { }
    }

    /// <summary>Subject or issuer name.</summary>
    public class TElX509Name
    {
        private readonly X509Certificate2 _cert;
        private readonly bool _issuer;

        internal TElX509Name(X509Certificate2 cert, bool issuer)
        {
            _cert = cert;
            _issuer = issuer;
        }

        public string CommonName => _cert.GetNameInfo(X509NameType.SimpleName, _issuer);

        public override string ToString() => _issuer ? _cert.Issuer : _cert.Subject;
    }
}

namespace SBCustomCertStorage
{
    public abstract class TElCustomCertStorage : IDisposable
    {
        internal readonly List<TElX509Certificate> Items = new List<TElX509Certificate>();

        /// <summary>Adds a certificate; copyPrivateKey false keeps only its public part usable.</summary>
        public void Add(TElX509Certificate certificate, bool copyPrivateKey)
        {
            if (certificate == null) throw new ArgumentNullException(nameof(certificate));
            Items.Add(certificate.WithKey(copyPrivateKey));
        }

        public void Clear() => Items.Clear();

        /// <summary>The first certificate that can sign.</summary>
        internal TElX509Certificate Signer
        {
            get
            {
                foreach (var c in Items)
                    if (c.CanSign) return c;
                throw new CryptographicException("The certificate storage holds no certificate with a private key");
            }
        }

        public virtual void Dispose() => Items.Clear();
    }

    public class TElMemoryCertStorage : TElCustomCertStorage
    {
    }
}

namespace SBWinCertStorage
{
    /// <summary>The current user's system certificate stores, read through X509Store.</summary>
    public class TElWinCertStorage
    {
        private List<X509Certificate2> _loaded;
        private string _loadedFor;

        public TElStringList SystemStores { get; } = new TElStringList();

        public int Count => Load().Count;

        public TElX509Certificate get_Certificates(int index) => new TElX509Certificate(Load()[index]);

        private List<X509Certificate2> Load()
        {
            var names = SystemStores.Text ?? string.Empty;
            if (_loaded != null && _loadedFor == names) return _loaded;
            var list = new List<X509Certificate2>();
            foreach (var raw in names.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var name = raw.Trim();
                var store = name.Equals("MY", StringComparison.OrdinalIgnoreCase)
                    ? new X509Store(StoreName.My, StoreLocation.CurrentUser)
                    : new X509Store(name, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadOnly);
                try
                {
                    foreach (var c in store.Certificates) list.Add(c.HasPrivateKey ? c : WithPersistedKey(c));
                }
                finally { store.Close(); }
            }
            _loadedFor = names;
            return _loaded = list;
        }

        // Where the store hands out certificates without their keys (Mono), the key is looked up
        // in the persisted key container named after the certificate's thumbprint.
        private static X509Certificate2 WithPersistedKey(X509Certificate2 certificate)
        {
            try
            {
                var csp = new RSACryptoServiceProvider(new CspParameters
                {
                    KeyContainerName = certificate.Thumbprint,
                    Flags = CspProviderFlags.UseExistingKey,
                });
                var modulus = certificate.GetRSAPublicKey()?.ExportParameters(false).Modulus;
                var keyModulus = csp.ExportParameters(false).Modulus;
                if (modulus == null || Convert.ToBase64String(modulus) != Convert.ToBase64String(keyModulus))
                    return certificate;
                return certificate.CopyWithPrivateKey(csp);
            }
            catch (CryptographicException)
            {
                return certificate;
            }
        }
    }

    public class TElStringList
    {
        public string Text { get; set; }
    }
}
