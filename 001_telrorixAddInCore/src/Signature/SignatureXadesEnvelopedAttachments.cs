/*
 * Signs through the library's distributed-cryptography server. The input stream is processed as a
 * request by a server that holds a single X509 signing handler. The reply is loaded as an
 * asynchronous state and saved again as bytes. MakeSignature keeps those bytes in postSignedState,
 * and GetSignatureStream returns a new copy of them, so MakeSignature has to run first.
 */
using System.IO;
using SBCustomCertStorage;
using SBDC;
using SBDCPKI;
using SBDCServer;
using SBX509;

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureXadesEnvelopedAttachments : SignatureBase
    {
        /// <summary>
        /// Null until MakeSignature has run. GetSignatureStream reads its Length and contents.
        /// </summary>
        private byte[] postSignedState;
        public SignatureXadesEnvelopedAttachments(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA) { }

        protected override Stream GetSignatureStream(bool saveDocument)
        {
            MemoryStream postSignedStream = new MemoryStream();
            // Every call writes a new copy and leaves the position at the end rather than
            // rewinding.
            postSignedStream.Write(postSignedState, 0, postSignedState.Length);
            return postSignedStream;
        }

        protected override void MakeSignature()
        {
            // Resolves the certificate from InputData and continues in the overload below.
            MakeSignature(GetSignCert(InputData.CertyfikatUzytkownika));
        }

        protected override void MakeSignature(TElX509Certificate signCert)
        {
            MemoryStream inputStream = InputData.FileByteStream;
            TElDCStandardServer dcStandardServer = new TElDCStandardServer();
            // The handler's in-memory store holds only the signing certificate.
            TElDCX509SignOperationHandler dcX509SignOperationHandler = new TElDCX509SignOperationHandler{CertStorage = new TElMemoryCertStorage()};
            dcX509SignOperationHandler.CertStorage.Add(signCert, true);
            dcStandardServer.AddOperationHandler(dcX509SignOperationHandler);
            MemoryStream resultStream = new MemoryStream();
            // The same XML encoding is used to read the request and to write the reply.
            dcStandardServer.Process(inputStream, resultStream, SBDCXMLEnc.__Global.DCXMLEncoding(), SBDCXMLEnc.__Global.DCXMLEncoding());
            
            TElDCAsyncState asyncState = new TElDCAsyncState();
            // Rewound so the state is read from the start of the reply just written.
            resultStream.Position = 0;
            asyncState.LoadFromStream(resultStream, SBDCXMLEnc.__Global.DCXMLEncoding());

            MemoryStream postSignedStream = new MemoryStream();
            asyncState.SaveToStream(postSignedStream, SBDCXMLEnc.__Global.DCXMLEncoding());
            // Re-saving the loaded state produces the bytes that GetSignatureStream later copies.
            postSignedState = postSignedStream.ToArray();
            dcX509SignOperationHandler.Dispose();
            dcStandardServer.Dispose();
        }
    }
}
