/*
 * Contracts for a server with Start, Stop and a Received event, and a client sending strings per
 * session Guid.
 */
using System;

namespace telrorix.AddIn.Core.InterProcess
{
    public interface IIPServer
    {
        void Start();
        void Stop();
        event EventHandler<DataReceivedEventArgs> Received;
    }


    public interface IIPClient
    {
        void Send(string data, Guid sessionId);
    }

}
