using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.ComponentModel;

namespace ToolManager.Product
{
    /// <summary>
    /// A client for connecting to the socket server. Can throw sockets exceptions.
    /// </summary>
    public class SocketClient : IDisposable
    {
        /// <summary>
        /// Indices into the shared event pair: OnReceive signals slot 0 and OnSend signals slot 1.
        /// </summary>
        internal SocketClient(IPEndPoint adress)
        {
            this.connected = false;
            this.recieveOperation = 1;
            this.sendOperation = 0;
            this.hostEndPoint = adress;
            this.clientSocket = new Socket(this.hostEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
        }

        ~SocketClient()
        {
            autoConnectEvent.Close();
            autoSendRecieveEvents[sendOperation].Close();
            autoSendRecieveEvents[recieveOperation].Close();
            if (clientSocket.Connected)
                clientSocket.Close();
        }

        public void Dispose()
        {
            clientSocket.Dispose();
            connectionCheck.Dispose();
        }

        /// <summary>
        /// Tries to connect to the server based on the ip endpoint the client was initialized with.
        /// </summary>
        internal void Connect()
        {
            SocketAsyncEventArgs connectArgs = new SocketAsyncEventArgs();
            connectArgs.UserToken = this.clientSocket;
            connectArgs.RemoteEndPoint = this.hostEndPoint;
            connectArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnConnect);
            clientSocket.ConnectAsync(connectArgs);
            // Blocks until OnConnect sets the connect event. A failed connect throws with the
            // socket error code, and no connection check starts.
            autoConnectEvent.WaitOne();
            SocketError errorCode = connectArgs.SocketError;
            if (errorCode != SocketError.Success)
            { 
                throw new SocketException((Int32)errorCode);
            }
            Thread.Sleep(100);
            // The worker pings every 30 seconds. It raises ServerDisconnected on its own thread
            // once the socket reports disconnected.
            connectionCheck = new BackgroundWorker();
            connectionCheck.WorkerSupportsCancellation = true;
            connectionCheck.DoWork += new DoWorkEventHandler(this.CheckConnection);
            connectionCheck.RunWorkerAsync();
        }

        /// <summary>
        /// Disconnects from the server and cleans up the connection.
        /// </summary>
        /// <param name="type">type of license to disconnect from</param>
        internal void Disconnect(byte type)
        {
            if (clientSocket.Connected)
            {
                // Cancellation is checked only after each 30-second sleep, so the worker can keep
                // running up to that long after this call.
                connectionCheck.CancelAsync();
                clientSocket.Shutdown(SocketShutdown.Both);
                clientSocket.Disconnect(false);
                while (clientSocket.Connected) ;
            }
        }

        /// <summary>
        /// Method called by the event registered to the connect call. Should always trigger when connect is called.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Socket arguements.</param>
        private void OnConnect(object sender, SocketAsyncEventArgs e)
        {
            autoConnectEvent.Set();
            connected = (e.SocketError == SocketError.Success) ? true : false;
        }

        /// <summary>
        /// Method called by the event registered to the Receive call. Wakes the main thread waiting for a license.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Socket arguements.</param>
        private void OnReceive(object sender, SocketAsyncEventArgs e)
        {
            autoSendRecieveEvents[sendOperation].Set();
        }

        /// <summary>
        /// Method called by the event registered to the Send call. Triggers the receive if the send call was successful.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Socket arguements.</param>
        private void OnSend(object sender, SocketAsyncEventArgs e)
        {
            // Signals slot 1 first, whether or not the send succeeded.
            autoSendRecieveEvents[recieveOperation].Set();
            if (e.SocketError == SocketError.Success)
            {
                if (e.LastOperation == SocketAsyncOperation.Send)
                {
                    Socket s = (Socket)e.UserToken;
                    Byte[] receiveBuffer = new byte[255];
                    e.SetBuffer(receiveBuffer, 0, receiveBuffer.Length);
                    // OnSend stays attached too, so both handlers run when the receive completes.
                    // OnSend then signals slot 1 again but starts no new receive, since
                    // LastOperation is Receive.
                    e.Completed += new EventHandler<SocketAsyncEventArgs>(OnReceive);
                    s.ReceiveAsync(e);
                }
            }
            else
            {
                ProcessError(e);
            }
        }

        /// <summary>
        /// Closes the socket if there was a send/receive error and throws a socket exception.
        /// </summary>
        /// <param name="e">Socket information</param>
        private void ProcessError(SocketAsyncEventArgs e)
        {
            Socket s = (Socket)e.UserToken;
            if (s.Connected)
            {
                try
                {
                    s.Shutdown(SocketShutdown.Both);
                }
                catch (Exception)
                { }
                finally
                {
                    if (s.Connected)
                        s.Close();
                }
            }
            
            // Rethrows the send error as a SocketException on the thread that ran the completion.
            throw new SocketException((Int32)e.SocketError);
        }

        /// <summary>
        /// Gets a response from the server on whether it can grant this client a license.
        /// </summary>
        /// <param name="version">License version</param>
        /// <param name="subversion">License subversion</param>
        /// <param name="type">Type of license(Gibbs or Standalone)</param>
        /// <param name="op">License option</param>
        /// <returns>Array of ints where the first item in the array is confirmation of whether a license was recieved and the second is the option granted or 0 if none.</returns>
        internal int[] SendReceive(int version, int subversion, int type, int op)
        {
            // connected is set only by OnConnect. Calling this before a successful Connect throws
            // NotConnected.
            if (connected)
            {
                // Each argument is truncated to one byte, so 300 is sent as 44.
                Byte[] sendBuffer = { (byte)version, (byte)subversion, (byte)type, (byte)op };
                
                SocketAsyncEventArgs completedArgs = new SocketAsyncEventArgs();
                completedArgs.SetBuffer(sendBuffer, 0, sendBuffer.Length);
                completedArgs.UserToken = this.clientSocket;
                completedArgs.RemoteEndPoint = this.hostEndPoint;
                completedArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnSend);
                if(!clientSocket.SendAsync(completedArgs))
                    OnSend(this, completedArgs); //Send if the call didn't pend. Skips autoresetevent unlocking 0.
                // Waits for slot 0 from OnReceive, then slot 1 from OnSend.
                autoSendRecieveEvents[sendOperation].WaitOne();
                autoSendRecieveEvents[recieveOperation].WaitOne();
                // One entry per byte of the 255-byte receive buffer. Entries past what the server
                // sent stay 0.
                int[] returnInts = new int[completedArgs.Buffer.Length];
                for (int i = 0; i < returnInts.Length; i++)
                    returnInts[i] = (int)completedArgs.Buffer[i];
                return returnInts;
            }
            else
                throw new SocketException((Int32)SocketError.NotConnected);
        }

        /// <summary>
        /// Inforns the user if the server goes down
        /// </summary>
        /// <param name="sender">The backgroundworker</param>
        /// <param name="e">cancelation args</param>
        private void CheckConnection(object sender, DoWorkEventArgs e)
        {

            // The loop ends only when Connected turns false or cancellation is seen.
            while (this.clientSocket.Connected)
            {
                Thread.Sleep(30000);
                if (connectionCheck.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Keep-alive sends use OnSend too, so they also start a receive and signal the
                // shared events.
                Byte[] sendBuffer = { 0x00, 0x00, 0x00, 0x00 };

                SocketAsyncEventArgs completedArgs = new SocketAsyncEventArgs();
                completedArgs.SetBuffer(sendBuffer, 0, sendBuffer.Length);
                completedArgs.UserToken = this.clientSocket;
                completedArgs.RemoteEndPoint = this.hostEndPoint;
                completedArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnSend);
                this.clientSocket.SendAsync(completedArgs);//garbage packet to ensure the server recieves the ack if it's open
            }
            ServerDisconnected(this, new ServerEventArgs("Connection lost with License Server"));
        }

        #region Internal Variables
        readonly Socket clientSocket;
        /// <summary>
        /// Static, so every SocketClient instance waits on and signals the same events.
        /// </summary>
        internal static AutoResetEvent autoConnectEvent = new AutoResetEvent(false);
        internal static AutoResetEvent[] autoSendRecieveEvents = new AutoResetEvent[]
	    {
            new AutoResetEvent(false),
	        new AutoResetEvent(false)
	    };

        readonly IPEndPoint hostEndPoint;
        bool connected;
        readonly int sendOperation;
        readonly int recieveOperation;
        BackgroundWorker connectionCheck;
        public event ServerDisconnectHandler ServerDisconnected;
        #endregion
    }
}
