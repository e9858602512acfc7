using NLog;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using telrorix.AddIn.Core.Configuration;
using telrorix.AddIn.Core.Enums;
using telrorix.AddIn.Core.Utils;
using telrorix.Data.Enums;

namespace telrorix.AddIn.Core
{
    /// <summary>
    /// The settings of one session, read from its telrorix link: positional segments first, then
    /// options keyed by Constants.UrlProtocolParams.
    /// </summary>
    public class SessionConfig
    {
        /// <summary>
        /// Name of the app.config section that lists the timestamp servers.
        /// </summary>
        public const string TimeStampAuthoritySection = "timeStampAuthorities";

        public Guid SessionId { get; } = Guid.NewGuid();

        public string TelrorixParam { get; private set; }
        public string Auth { get; private set; }
        public string ProxyUrl { get; private set; }
        public string AuthPorownanie { get; private set; }
        public bool AutoExit { get; private set; }

        [Description(Constants.UrlProtocolParams.RuntimeMode)]
        public string RuntimeMode { get; set; }
        [Description(Constants.UrlProtocolParams.SaveChunkSize)]
        public int SaveChunkSize { get; set; } = 64 * 1024;
        [Description(Constants.UrlProtocolParams.SaveCheckInterval)]
        public int SaveCheckInterval { get; set; } = 500;
        [Description(Constants.UrlProtocolParams.SaveCheckMaxTime)]
        public int SaveCheckMaxTime { get; set; } = 2000;
        [Description(Constants.UrlProtocolParams.CreateDuplicateTest)]
        public int CreateDuplicateTest { get; set; } = 5;
        [Description(Constants.UrlProtocolParams.CreateDuplicateTestInterval)]
        public int CreateDuplicateTestInterval { get; set; } = 500;
        [Description(Constants.UrlProtocolParams.MD5ChangeEnabled)]
        public bool MD5ChangeEnabled { get; set; } = true;
        [Description(Constants.UrlProtocolParams.CheckChangeAfterUpload)]
        public bool CheckChangeAfterUpload { get; set; } = true;
        [Description(Constants.UrlProtocolParams.PrintSleepExit)]
        public int PrintSleepExit { get; set; }
        [Description(Constants.UrlProtocolParams.PrintPageSleep)]
        public int PrintPageSleep { get; set; }
        [Description(Constants.UrlProtocolParams.Xml)]
        public string Xml { get; set; }

        public TimeStampAuthoritySettingsCollection TimeStampAuthoritySettingsCollection =>
            ((TimeStampAuthoritySettingsSection)ConfigurationManager.GetSection(TimeStampAuthoritySection))?.Instances;

        /// <summary>
        /// The mode named by the a1 option; no option is the default mode, anything else UNKNOWN.
        /// </summary>
        public AddInModes Mode {
            get {
                if (string.IsNullOrEmpty(RuntimeMode)) {
                    return AddInModes.DEFAULT;
                }
                return EnumHelper.TryParse(RuntimeMode, out AddInModes mode) ? mode : AddInModes.UNKNOWN;
            }
        }

        /// <summary>
        /// Reads a link such as telrorix:\\auth\proxyUrl\auth2\a10, in the form a browser hands it
        /// over (%5C for the backslash, a trailing quote).
        /// </summary>
        public void Load(string link)
        {
            TelrorixParam = UrlHelper.UrlFilter(UrlHelper.HtmlEncode(link));
            var param = TelrorixParam;
            if (param.StartsWith(Constants.TELRORIX_PROTOCOL, StringComparison.OrdinalIgnoreCase)) {
                param = param.Substring(Constants.TELRORIX_PROTOCOL.Length);
            }
            var segments = param.Split('\\');
            Auth = Segment(segments, Constants.UrlProtocolParams.AuthCryptoIndex);
            ProxyUrl = Segment(segments, Constants.UrlProtocolParams.ProxyUrlIndex);
            AuthPorownanie = Segment(segments, Constants.UrlProtocolParams.AuthCryptoIndexSecondDoc);
            var options = segments.Skip(Constants.UrlProtocolParams.AuthCryptoIndexSecondDoc + 1).Where(s => s.Length > 0).ToArray();
            AutoExit = options.Contains("autoclose");
            UrlHelper.SetUrlParams(options, GetType(), BindingFlags.Public | BindingFlags.Instance, this);
        }

        private static string Segment(string[] segments, int index) =>
            index < segments.Length ? segments[index] : string.Empty;

        /// <summary>
        /// The session's logger: its name ends with the session id, so log lines can be matched to
        /// their session.
        /// </summary>
        public Logger GetLogger(string name) => LogManager.GetLogger($"{name}.{SessionId}");
    }
}
