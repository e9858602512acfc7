/*
 * Prepares a co-signature whose input is Base64 text: MakeSignature decodes FileByteStream, then
 * runs the inherited signing on the decoded bytes. GetSignNode picks the node the new signature
 * relates to. That is the last Signature element when the root is Signature or Signatures, and
 * otherwise the root element itself.
 */
using nsoftware.SecureBlackbox;
using System.IO;
using System;
using telrorix.AddIn.Core.Session;
    

namespace telrorix.AddIn.Core.Signature
{
    public class SignatureXadesEnvelopingCoSig : SignatureXadesEnvelopedCoSig
    {
        public SignatureXadesEnvelopingCoSig(ISignatureInputData inputData, bool includeTimestampFromTSA) : base(inputData, includeTimestampFromTSA)
        {
        }

        protected override SBXMLCore.TElXMLDOMNode GetSignNode()
        {
            var root = XmlComponent.Document?.DocumentElement;

            SBXMLCore.TElXMLNodeSet nodeSet = null;

            if (XmlComponent.Document?.DocumentElement?.LocalName == "Signature")
            {
                // Here the set holds only the root, so the root itself is returned.
                nodeSet = root.SelectNodes("/*[local-name()='Signature']");
                Log.Debug("DocumentElement.LocalName Signature");
            }
            else if (XmlComponent.Document?.DocumentElement?.LocalName == "Signatures")
            {
                // With several Signature children, the last one in document order is taken; e.g.
                // three children give index 2.
                nodeSet = root.SelectNodes("/*[local-name()='Signatures']/*[local-name()='Signature']");
                Log.Debug("DocumentElement.LocalName Signatures");
            }

            // If Signatures has no Signature child, or the root has another name, the root is
            // returned; with no document loaded, null is returned.
            if (nodeSet != null && nodeSet.Count > 0)
            {
                root = nodeSet.get_NodeDefault(nodeSet.Count - 1);
            }

            return root;
        }

        protected override void MakeSignature()
        {
            // For these two names the stream goes through this decode and then the one below, so
            // their input must be Base64 of Base64 text.
            if (InputData.NazwaPliku == "notatka" || InputData.NazwaPliku == "opinia")
            {
                Log.Debug("pre sig {0}", InputData.NazwaPliku);
                try
                {
                    using (var memStream = new MemoryStream())
                    {
                        // CopyTo reads from the current position, so the stream must be at its
                        // start; if decoding fails, signing stops with the error.
                        InputData.FileByteStream.CopyTo(memStream);
                        memStream.Seek(0, SeekOrigin.Begin);
                        using (var reader = new StreamReader(memStream))
                        {
                            // FromBase64String ignores spaces, tabs and line breaks, so wrapped
                            // Base64 text decodes as well.
                            var converted = new MemoryStream(Convert.FromBase64String(reader.ReadToEnd()));
                            // Replacing FileByteStream gives the decoded bytes to every later
                            // step, including the decode below.
                            InputData.FileByteStream = converted;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex, "create over stream");
                    throw;
                }
            }

            try
            {
                using (var memStream = new MemoryStream())
                {
                    // Runs for every file name; content that is not Base64 throws FormatException,
                    // which is logged and rethrown.
                    InputData.FileByteStream.CopyTo(memStream);
                    memStream.Seek(0, SeekOrigin.Begin);
                    using (var reader = new StreamReader(memStream))
                    {
                        var converted = new MemoryStream(Convert.FromBase64String(reader.ReadToEnd()));
                        InputData.FileByteStream = converted;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, "create over stream");
                throw;
            }

            // Runs with the decoded FileByteStream.
            base.MakeSignature();
        }
    }
}
