/*
 * Collects the add-in's shared compile-time constants: logger names, proxy configuration keys,
 * temporary-folder settings, a Windows message number, the short codes of parameters carried in
 * the protocol URL, and window titles. Every member is const, so its value is copied into each
 * assembly that reads it at compile time, and changing one means rebuilding those callers. The
 * nested classes only group names and hold no state. Config, Path and UrlProtocolParams are
 * internal, so they are visible only inside this assembly.
 */
namespace telrorix.AddIn.Core.Enums
{
    public static class Constants
    {

        /// <summary>
        /// Logger names in dotted form. The monitor, form, comparison and signing names are kept
        /// here beside the core ones, so all of them are looked up in one place.
        /// </summary>
        public static class Log
        {
            public const string AppCore = "telrorix.AddIn.Core.AppCore";

            /// <summary>
            /// Logger parametrów uruchomienia komponentu
            /// </summary>
            public const string AppConfig = "telrorix.AddIn.Core.AppConfig";

            /// <summary>
            /// Logger pomocnika wydruku
            /// </summary>
            public const string PrintHelper = "telrorix.AddIn.Core.PrintHelper";

            /// <summary>
            /// Logger klienta WebService
            /// </summary>
            public const string ProxyClient = "telrorix.AddIn.Core.ProxyClient";

            /// <summary>
            /// Logger paraemtrów z URL
            /// </summary>
            public const string RunParams = "telrorix.AddIn.Core.Data.RunParams";

            /// <summary>
            /// Logger parametrów z url
            /// </summary>
            public const string UrlHelper = "telrorix.AddIn.Core.UrlHelper";


            /// <summary>
            /// Monitor
            /// </summary>
            public const string Program = "telrorix.AddIn.Monitor";
            /// <summary>
            /// Forma
            /// </summary>
            public const string MainForm = "telrorix.AddIn.Monitor.MainForn";
            /// <summary>
            /// Disk
            /// </summary>
            public const string FileSession = "telrorix.AddIn.Core.Data.FileSession";

            /// <summary>
            /// Porównywanie
            /// </summary>
            public const string Porownywanie = "telrorix.AddIn.Porownywanie";

            /// <summary>
            /// Podpis
            /// </summary>
            public const string Podpis = "telrorix.AddIn.Podpis";

        }

        /// <summary>
        /// Keys under which the proxy address is looked up in configuration.
        /// </summary>
        internal static class Config
        {
            public const string PROXY_CONFIG = "telrorix_proxy";
            public const string PROXY_URL = "proxy.url";
        }

        internal static class Path
        {
            /// <summary>
            /// This is the name of an environment variable to read, not a path itself.
            /// </summary>
            public const string WINDOWS_ENV = "TEMP";
            //nazwa podkatalogu z plikami roboczymi
            public const string TELRORIX_TEMP = "ezdpuw";
        }

        public static class Windows
        {
            /// <summary>
            /// Windows message number 0x0011 (decimal 17), which Windows sends to ask whether the
            /// session may end. A window procedure compares incoming message ids against it.
            /// </summary>
            public const int WM_QUERYENDSESSION = 0x0011;
        }

        // Parametry z Url do parsowania
        internal static class UrlProtocolParams
        {
            /// <summary>
            /// Zero-based positions within the parsed URL parameters, so reading
            /// AuthCryptoIndexSecondDoc needs at least three entries.
            /// </summary>
            public const int AuthCryptoIndexSecondDoc = 2;
            public const int AuthCryptoIndex = 0;
            public const int ProxyUrlIndex = 1;

            #region protokół
            /// <summary>
            /// The codes run from 1 to 9, then from a to p, plus the two-character a1 and x1. A new
            /// code must not repeat any of these, and a1 shares its first letter with
            /// DeleteInterval's a.
            /// </summary>
            public const string ShowFormOnStart = "1";
            public const string HideFormAfterDownload = "2";
            public const string DebugMode = "3";
            public const string OnErrorForceForm = "4";
            public const string OnErrorForceBalloon = "5";
            public const string BalloonTipDelay = "6";
            public const string OnUploadForceForm = "7";
            public const string HideFormAfterUpload = "8";
            public const string SaveChunkSize = "9";
            public const string DeleteInterval = "a";
            public const string SaveCheckInterval = "b";
            public const string SaveCheckMaxTime = "c";
            public const string CreateDuplicateTest = "d";
            public const string CreateDuplicateTestInterval = "e";
            public const string DeleteFileOnProcessExit = "f";
            public const string ExitOnExitFileProcess = "g";
            public const string ExitOnExitMainProcess = "h";
            public const string MD5ChangeEnabled = "i";
            public const string CheckChangeAfterUpload = "j";
            public const string ShowFormOnFileChange = "k";
            public const string PrintSleepExit = "l";
            public const string ZakonczSesjeOnExit = "m";
            public const string WSCodeConfiguration = "n";
            public const string WSTransferMode = "o";
            public const string PrintPageSleep = "p";
            public const string RuntimeMode = "a1";
            public const string Xml = "x1";
            #endregion

        }

        public const long TICKS_SECONDS = 10000;

        public const string TELRORIX_TITLE = "TELRORIX GARVATRA ADDIN";

        public const string PODPIS_TITLE = "TELRORIX GARVATRA PODPIS";

        public const string WM_COPYDATA_PODPISEND = "podpis.end";

        /// <summary>
        /// This is a verbatim string, so both backslashes are kept literally rather than read as
        /// one escaped backslash.
        /// </summary>
        public const string TELRORIX_PROTOCOL = @"telrorix:\\";
    }
}
