using System;

namespace telrorix.AddIn.Core.InterProcess
{
    /// <summary>
    /// Data received event args.
    /// </summary>
    [Serializable]
    public sealed class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DataReceivedEventArgs" /> class.
        /// </summary>
        /// <param name="data">The received data object.</param>
        public DataReceivedEventArgs(string data)
        {
            // The class is Serializable so it can cross AppDomain boundaries; the data string is
            // the ASCII payload of a WM_COPYDATA message.
            Data = data;
        }

        /// <summary>
        /// Gets the received data.
        /// </summary>
        public string Data { get; private set; }
    }
}
