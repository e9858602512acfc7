/*
 * Returns the machine's first IPv4 address by resolving its own host name through DNS. If none is
 * IPv4 it falls back to the last listed address; any exception, including an empty address list,
 * is logged and yields an empty string.
 */
using System;
using System.Net;

namespace telrorix.AddIn.Core.Utils {
    /// <summary>
    /// Internal class for obtain information about current environment
    /// </summary>
    internal static class IPHelper {
        private static readonly global::NLog.Logger Log = global::NLog.LogManager.GetLogger(Enums.Constants.Log.AppCore);

        /// <summary>
        /// Obtain current local IP Address
        /// </summary>
        internal static string GetComputerIP() {
            try
            {
                var host = Dns.GetHostEntry(Dns.GetHostName());
                foreach (var ip in host.AddressList)
                {
                    if (ip.AddressFamily.ToString() == "InterNetwork")
                    {
                        return ip.ToString();
                    }
                }
                return host.AddressList[host.AddressList.Length - 1].ToString();
            }
            catch (Exception exc)
            {
                Log.Error(exc, string.Empty);
            }
            return string.Empty;
        }
    }
}
