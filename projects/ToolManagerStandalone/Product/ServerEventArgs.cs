using System;

namespace ToolManager.Product
{
    /// <summary>
    /// Mainly used by license Server to store the event type when the connected client had lost connection.
    /// </summary>
    public class ServerEventArgs : EventArgs
    {
        /// <summary>
        /// SocketClient passes its connection-lost text here when the keep-alive loop ends.
        /// </summary>
        public ServerEventArgs(string text)
        {
            EventInfo = text;
        }

        public string EventInfo { get; private set; }
    }
}
