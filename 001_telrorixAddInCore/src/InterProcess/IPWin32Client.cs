/*
 * Sends one string to another process. The text is copied into unmanaged ANSI memory and described
 * by a COPYDATASTRUCT, which is itself copied to unmanaged memory. It then goes by a blocking
 * WM_COPYDATA SendMessage to the window whose caption IPWin32Server gives its handler window; that
 * server decodes the bytes as ASCII.
 */
using NLog;
using System;
using System.Runtime.InteropServices;

namespace telrorix.AddIn.Core.InterProcess
{
    /// <summary>
    /// .NET implementation of inter-process client using the WIN32 API.
    /// </summary>
    public class IPWin32Client : IIPClient
    {
        /// <summary>
        /// Sends the string to the window titled "TELRORIX GARVATRA ADDIN" with WM_COPYDATA. Errors are
        /// logged and never thrown.
        /// </summary>
        public void Send(string data, Guid sessionId)
        {
            try
            {
                // Each call replaces the logger with one named after the class and session id, so
                // a send's trace lines carry that id.
                Log = LogManager.GetLogger($"{GetType().FullName}.{sessionId}");

                Win32Helper.COPYDATASTRUCT cds;
                cds.dwData = (IntPtr)Marshal.SizeOf(typeof(Win32Helper.COPYDATASTRUCT));
                // This is the character count, equal to the ANSI byte count for single-byte text:
                // "abc" gives 3, so the trailing zero is not sent.
                cds.cbData = (IntPtr)(data.Length);
                cds.lpData = Marshal.StringToHGlobalAnsi(data);

                IntPtr ip = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(
                    Marshal.SizeOf(typeof(Win32Helper.COPYDATASTRUCT)));

                Log.Trace("ip cds {0}", (ip != IntPtr.Zero));

                if (ip != IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.StructureToPtr(cds, ip, true);

                    IntPtr hwnd = Win32Helper.FindWindow(null, Enums.Constants.TELRORIX_TITLE);

                    Log.Trace("ip wnd {0}", (hwnd != IntPtr.Zero));

                    if (hwnd != IntPtr.Zero)
                    {
                        var rezultat = Win32Helper.SendMessage(hwnd, Win32Helper.WM_COPYDATA, IntPtr.Zero, ip);

                        Log.Trace("ip send {0}", rezultat);
                    }
                }

                // --- free the allocated memory ---
                Marshal.FreeHGlobal(cds.lpData);
                // Freeing right after the call works because SendMessage returns only once the
                // receiving window has handled the message.
                Marshal.FreeCoTaskMem(ip);
            }
            catch (Exception ex)
            {
                Log.Error(ex, $"send {data}");
            }
        }

        private Logger Log = LogManager.GetCurrentClassLogger();
    }
}
