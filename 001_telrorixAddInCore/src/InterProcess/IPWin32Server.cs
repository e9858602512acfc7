using NLog;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace telrorix.AddIn.Core.InterProcess
{
    /// <summary>
    /// Listens for WM_COPYDATA strings on a hidden native window and raises Received for each
    /// non-empty message.
    /// </summary>
    public class IPWin32Server : IDisposable
    {
        private static readonly Logger Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Occurs when data is recieved by this inter-process server.
        /// </summary>
        public event EventHandler<DataReceivedEventArgs> Received;

        /// <summary>
        /// Gets the handler that is listening for messages.
        /// </summary>
        private NativeWindow messageHandler;

        /// <summary>
        /// Raises the Received event.
        /// </summary>
        /// <param name="e">
        /// The <see cref="DataReceivedEventArgs" /> instance containing the event data.
        /// </param>
        private void OnReceived(DataReceivedEventArgs e)
        {
            Log.Debug("ip received '{0}'", e == null ? "null" : e.Data);

            var handler = Received;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Stops this inter-process server.
        /// </summary>
        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Starts the Win32 inter-process server.
        /// </summary>
        public void Start()
        {
            Log.Trace("try start ip server");

            // The handler window is created on its own thread, which runs its message loop, and
            // Start returns before that window exists.
            System.Threading.Tasks.Task.Factory.StartNew(
                () =>
                {
                    Log.Trace("start ip server");
                    messageHandler = new MessageHandler(this);
                    Application.Run();
                }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Stops the Win32 inter-process server.
        /// </summary>
        public void Stop()
        {
            Log.Trace("stop ip server");

            // Stop does nothing if the handler window has not been created yet.
            if (messageHandler != null)
            {
                Log.Debug("send wm_quit");
                Win32Helper.SendMessage(messageHandler.Handle, Win32Helper.WM_QUIT,
                    IntPtr.Zero, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Message handler for the Win32 inter-process messages.
        /// </summary>
        private sealed class MessageHandler : NativeWindow
        {
            private readonly IPWin32Server server;

            /// <summary>
            /// Initializes a new instance of the <see cref="MessageHandler" /> class.
            /// </summary>
            /// <param name="server">The inter-process server with an active handler.</param>
            public MessageHandler(IPWin32Server server)
            {
                this.server = server;
                // The window caption is the title IPWin32Client looks for.
                CreateHandle(new CreateParams { Caption = Enums.Constants.TELRORIX_TITLE });
            }

            /// <summary>
            /// Process the Win32 inter-process messages.
            /// </summary>
            protected override void WndProc(ref Message msg)
            {
                if (msg.Msg == Win32Helper.WM_COPYDATA)
                {
                    var cds = (Win32Helper.COPYDATASTRUCT)Marshal.PtrToStructure(msg.LParam, typeof(Win32Helper.COPYDATASTRUCT));
                    // Empty messages are acknowledged but do not raise Received.
                    if (cds.cbData.ToInt32() > 0)
                    {
                        byte[] data = new byte[cds.cbData.ToInt32()];
                        Marshal.Copy(cds.lpData, data, 0, cds.cbData.ToInt32());

                        // The bytes are decoded as ASCII, so characters outside ASCII do not
                        // arrive as they were sent.
                        var strData = new string(System.Text.Encoding.ASCII.GetChars(data));
                        server.OnReceived(new DataReceivedEventArgs(strData));
                    }

                    // A result of 1 tells the sender the message was handled.
                    msg.Result = (IntPtr)1;
                    return;
                }
                // WM_QUIT from Stop destroys the window and ends its message loop.
                if (msg.Msg == Win32Helper.WM_QUIT)
                {
                    DestroyHandle();
                    Application.ExitThread();
                    return;
                }

                base.WndProc(ref msg);
            }
        }
    }
}
