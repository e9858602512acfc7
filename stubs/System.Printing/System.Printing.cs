// Stand-in for System.Printing (the print queue is a device; Mono has no System.Printing): only the
// members the project calls. The default queue is named by TELRORIX_PRINTER (default "Etykiety"), the
// same printer as the raw label printer of stubs/Win32Native, and is online with paper and no jam.
using System;

namespace System.Printing
{
    public class PrintQueue
    {
        internal PrintQueue(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public bool IsOffline => false;

        public bool IsOutOfPaper => false;

        public bool IsPaperJammed => false;
    }

    public sealed class LocalPrintServer
    {
        public static PrintQueue GetDefaultPrintQueue() =>
            new PrintQueue(Environment.GetEnvironmentVariable("TELRORIX_PRINTER") ?? "Etykiety");
    }
}
