/*
 * Wraps a signature-data response from the add-in proxy as ISignatureInputData and passes most
 * properties straight through to that response. The constructor replaces the response's FileName
 * in place with its Base64-decoded UTF-8 text. FileByteStream copies the response stream once into
 * a private MemoryStream, and the XML subclass parses that stream lazily into an XmlDocument.
 * Dispose releases the private stream and sets the response to null, so the pass-through
 * properties then throw NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using telrorix.AddIn.Core.addin.proxy;
using telrorix.AddIn.Core.Signature;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace telrorix.AddIn.Core.Data
{
    public class SignatureInputDataAddInResponse : ISignatureInputData, IDisposable
    {
        public AddInPodpisDaneResponse Response { get; private set; }

        private MemoryStream _overrideStream;

        public string DataPodpisu { get { return Response.DataPodpisu; } }
        public string NazwaPliku { get { return Response.FileName; } }
        public string SkrotPliku { get { return Response.FileHash; } }
        public string SkrotPliku256 { get { return Response.FileHash256; } }

        public MemoryStream FileByteStream
        {
            get
            {
                // The first read copies the response stream from its current position into a
                // private copy. Every read rewinds that copy to 0, so each caller starts at the
                // beginning. If neither the response nor the setter provided a stream, null is
                // returned.
                if (_overrideStream == null && Response.FileByteStream != null)
                {
                    _overrideStream = new MemoryStream();
                    Response.FileByteStream.CopyTo(_overrideStream);
                }
                if (_overrideStream != null)
                    _overrideStream.Seek(0, SeekOrigin.Begin);

                return _overrideStream;
            }
            set
            {
                // Setting a new stream disposes the previous copy, so a stream obtained earlier
                // must not be used again.
                var oldValue = _overrideStream;
                _overrideStream = value;
                if (oldValue != null) oldValue.Dispose();
            }
        }

        public string CertyfikatUzytkownika { get { return Response.CertyfikatUzytkownika; } }
        public string SignatureRoleXml { get { return Response.SR; } }

        public SignatureInputDataAddInResponse(AddInPodpisDaneResponse res)
        {
            if (res == null) { throw new Exception("Input response is null"); }

            this.Response = res;

            try
            {
                // The decode changes the shared response object. For example, "YS5wZGY=" becomes
                // "a.pdf". If the text is not valid Base64, the empty catch leaves FileName
                // unchanged.
                if (this.Response.FileName != null)
                {
                    string fileName = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(this.Response.FileName));
                    this.Response.FileName = fileName;
                }
            }
            catch { }
        }

        public void Dispose()
        {
            if (_overrideStream != null)
                _overrideStream.Dispose();

            this.Response = null;
        }
    }

    public class SignatureXmlInputData : SignatureInputDataAddInResponse
    {
        public SignatureXmlInputData(AddInPodpisDaneResponse res) :
            base(res) { }

        private XmlDocument _xmlDocument;
        public XmlDocument XmlDocument
        {
            get
            {
                // Only a successful load is cached. If parsing fails, the field goes back to null,
                // the getter returns null, and the next read tries the load again from the rewound
                // stream.
                if (_xmlDocument == null)
                {
                    _xmlDocument = new XmlDocument();
                    try
                    {
                        _xmlDocument.Load(FileByteStream);
                    }
                    catch { _xmlDocument = null; }
                }
                return _xmlDocument;
            }
        }
    }
}
