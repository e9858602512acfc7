/*
 * Win32 interop shared by the inter-process client and server: the COPYDATASTRUCT layout with
 * three pointer-sized fields in declaration order, the message numbers, and user32 imports for
 * SendMessage and FindWindow.
 */
using System;
using System.Runtime.InteropServices;

namespace telrorix.AddIn.Core.InterProcess
{
    public class Win32Helper
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public IntPtr cbData;
            public IntPtr lpData;
        }

        public const int HWND_BROADCAST = 0xffff;
        public const int WM_COPYDATA = 0x004A;
        public const int WM_QUIT = 0x0012;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int uMsg, IntPtr wparam,
            IntPtr lparam);

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    }
}
