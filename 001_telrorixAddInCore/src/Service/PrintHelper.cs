/*
 * Calls the spooler in a fixed order: find the default printer, open it, start a document, start a
 * page, write every byte, and end the page. The document is then ended and the printer closed in
 * finally blocks, whatever happened. The printer name, the text and an MD5 of its encoded bytes go
 * to the IMonitor from the shared container before the printer is opened. Failed checks inside the
 * try stay PostconditionException, and every other exception is logged and replaced by one.
 */
using Autofac;
using NLog;
using System;
using System.Runtime.InteropServices;
using System.Text;
using telrorix.AddIn.Core.Data;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;

namespace telrorix.AddIn.Core.Service
{
    /// <summary>
    /// Sends raw label data (EPL) to the default printer as one RAW spool job and shows the printer
    /// and the data on the print tab. A failure throws PreconditionException (no data) or
    /// PostconditionException, with a message for the user.
    /// </summary>
    public static class PrintHelper
    {
        private static readonly Logger Log = LogManager.GetLogger(Constants.Log.PrintHelper);

        /// <summary>
        /// A class rather than a struct, so the marshaller passes a pointer to it. Its strings are
        /// ANSI, to match StartDocPrinterA. pOutputFile stays null, so the spooler sends the job to
        /// the printer's port and not to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOC_INFO_1
        {
            public string pDocName;
            public string pOutputFile;
            public string pDatatype;
        }

        // The ANSI entry points by their exact names, so Mono looks up the same names as Windows.
        [DllImport("winspool.drv", EntryPoint = "GetDefaultPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern bool GetDefaultPrinter(StringBuilder pszBuffer, ref int pcchBuffer);

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int StartDocPrinter(IntPtr hPrinter, int level, [In] DOC_INFO_1 pDocInfo);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", ExactSpelling = true, SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", ExactSpelling = true, SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, out int pcWritten);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", ExactSpelling = true, SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", ExactSpelling = true, SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", ExactSpelling = true, SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        public static void Print(string data)
        {
            // This check sits outside the try, so empty data throws PreconditionException as it is
            // and is not wrapped.
            Check.Require(!string.IsNullOrEmpty(data), "Brak danych do wydruku");

            // The system ANSI code page, as the printer's own data is 8-bit text.
            var bytes = Encoding.Default.GetBytes(data);
            // The hash is taken over the encoded bytes, so it matches exactly what WritePrinter
            // receives.
            var printData = new PrintData
            {
                DataEPL = data,
                Hash = HashHelper.MD5(bytes)
            };

            try
            {
                var size = 0;
                // The first call, with no buffer, only reports the length needed, counting the
                // terminator. With no default printer, size stays 0 and the && below skips the
                // second call.
                GetDefaultPrinter(null, ref size);
                var name = new StringBuilder(size);
                Check.Ensure(size > 0 && GetDefaultPrinter(name, ref size), "Brak drukarki domyślnej");
                printData.Printer = name.ToString();
                Log.Debug("print {0} bytes to {1} md5 {2}", bytes.Length, printData.Printer, printData.Hash);

                // Shown before the printer is opened, so the print tab has the printer and data
                // even when a later step fails.
                ContainerManager.Container.Resolve<IMonitor>().SetPrintData(printData);

                IntPtr printer;
                Check.Ensure(OpenPrinter(printData.Printer, out printer, IntPtr.Zero), string.Format("Nie można otworzyć drukarki {0}", printData.Printer));
                try
                {
                    // Level 1 matches DOC_INFO_1. The RAW datatype passes the bytes to the printer
                    // unchanged. A job id of 0 means failure.
                    var job = StartDocPrinter(printer, 1, new DOC_INFO_1 { pDocName = "Etykieta", pDatatype = "RAW" });
                    Check.Ensure(job > 0, string.Format("Nie można rozpocząć wydruku na drukarce {0}", printData.Printer));
                    try
                    {
                        var written = 0;
                        // The && chain stops at the first failing step. A short write, where
                        // written is less than bytes.Length, counts as a failure too.
                        Check.Ensure(StartPagePrinter(printer) && WritePrinter(printer, bytes, bytes.Length, out written) && written == bytes.Length && EndPagePrinter(printer),
                            string.Format("Nie wysłano danych do drukarki {0}", printData.Printer));
                        Log.Trace("print job {0} written {1}", job, written);
                    }
                    finally
                    {
                        // Runs even after a failed write, so the started job is closed. Its return
                        // value is ignored.
                        EndDocPrinter(printer);
                    }
                }
                finally
                {
                    // Reached only after OpenPrinter succeeded, because a failed open throws
                    // before this try.
                    ClosePrinter(printer);
                }
            }
            catch (Exception ex) when (!(ex is PostconditionException))
            {
                // The session handles only the check exceptions; a missing spooler or another
                // system error becomes one too.
                Log.Error(ex, "print {0}", printData.Printer);
                // The original exception survives only in the log; the user sees one general
                // message.
                throw new PostconditionException("Błąd drukowania etykiety");
            }
        }
    }
}
