/*
 * Signing input as read-only strings plus a settable MemoryStream; it is IDisposable, so callers
 * must dispose it when done.
 */
using System;

namespace telrorix.AddIn.Core.Signature
{
    public interface ISignatureInputData : IDisposable
    {
        string NazwaPliku { get; }
        string SkrotPliku { get; }
        string SkrotPliku256 { get; }
        System.IO.MemoryStream FileByteStream { get; set; }
        string CertyfikatUzytkownika { get; }
        string DataPodpisu { get; }
        string SignatureRoleXml { get; }
    }
}
