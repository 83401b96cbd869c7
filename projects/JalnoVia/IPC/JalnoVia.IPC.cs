namespace JalnoVia.IPC
{
  using System;
  using System.Linq;
  using System.Text;
  using System.ServiceModel;
  using System.Runtime.Serialization;
  using System.ServiceModel.Channels;
  using System.Diagnostics;
  using System.Threading;

  #region DATA CONTRACTS

  /// <summary>
  /// The message exchanged in both directions: Name selects the handler and Data carries the raw or
  /// text payload.
  /// </summary>
  [DataContract()]
  public class ClientMsg
  {
      public ClientMsg() {}

      /// <summary>
      /// AppSpace is set to an empty string rather than left null.
      /// </summary>
      public ClientMsg( string iname, byte[] idata ) : this()
      {
          AppSpace = "";
          Name = iname;
          Data = idata;
      }

      /// <summary>
      /// The string is stored as UTF-16 bytes, and Text decodes them the same way; for example,
      /// "ab" becomes 4 bytes.
      /// </summary>
      public ClientMsg( string iname, string sdata ) : this()
      {
          AppSpace = "";
          Name = iname;
          Data = System.Text.Encoding.Unicode.GetBytes( sdata );
      }

      [DataMember]
      public string AppSpace { get; set; }

      [DataMember]
      public string Name { get; set; }

      [DataMember]
      public byte[] Data { get; set; }

      /// <summary>
      /// Throws if Data is null, which is the case for an instance made with the parameterless
      /// constructor and never given data.
      /// </summary>
      public string Text
      {
          get { return System.Text.Encoding.Unicode.GetString(Data); }
      }
  };
  #endregion

  #region SERVER SIDE
  //***************************************************************************
  public class ServerConnect
  {
      //***************************************************************************
      /// <summary>
      /// Note - client connects to server on the IServerService order to call methods on the server.
      /// - server connects to client on the ICLlientService order to notify client of events by calling methods on the client.
      /// </summary>
      public ServerConnect( Type serverServiceType, string pipeid )
      {
          try
          {
              host = new ServiceHost( serverServiceType, new Uri( string.Format( "net.pipe://localhost/{0}", pipeid ) ) );
              NetNamedPipeBinding b = new NetNamedPipeBinding();
              // These timeouts and sizes mirror the client binding so neither side drops a
              // long-lived session or a large message.
              b.ReceiveTimeout = TimeSpan.MaxValue;
              b.CloseTimeout = TimeSpan.MaxValue;
              b.OpenTimeout = TimeSpan.MaxValue;
              b.SendTimeout = TimeSpan.MaxValue;
              b.MaxBufferPoolSize = long.MaxValue;
              b.MaxBufferSize = int.MaxValue;
              b.MaxReceivedMessageSize = int.MaxValue;
              host.AddServiceEndpoint(typeof(IServerService), b, "GCChannel");
              host.CloseTimeout = TimeSpan.MaxValue;
              host.Open();
          }
          catch(Exception ex)
          {
            string errMsg = ex.Message;
            host = null;
          }
      }

      //---------------------------------------------------------------------------
      public static IClientService GetClientService()
      {
          return OperationContext.Current.GetCallbackChannel<IClientService>( );
      }

      ~ServerConnect()
      {
      }

    private ServiceHost host = null;
  }
  #endregion

  #region CLIENT SIDE
  //***************************************************************************
  public class ClientConnect
  {
      //***************************************************************************
      public ClientConnect( string serverPath, IClientService callback, string pipeid )
      {
          Init( serverPath, callback, pipeid ); 
      }

      //***************************************************************************
      public ClientConnect( string serverPath, IClientService callback )
      {
          Init( serverPath, callback, null ); 
      }

      //***************************************************************************
      ~ClientConnect()
      {
          if( serverProcess != null )
          {
              try
              {
                  serverProcess.Kill();
              }
              catch (Exception)
              {
                  ;
              }
          }
      }

      //***************************************************************************
      public IServerService Service
      { get { return service; } }

      //***************************************************************************
      public Process Server
      { get { return serverProcess; } }

      //***************************************************************************
      private void Init( string serverPath, IClientService callback, string pipeid )
      {
          // With no pipe id given, the current process id becomes the name, so each host instance
          // reaches its own helper.
          if( pipeid == null )
              pipeid = Process.GetCurrentProcess().Id.ToString();

          try
          {
              // The path "test" starts no process and connects to a server already listening under
              // the fixed pipe id "test".
              if( serverPath == "test" )
              {
                  pipeid = "test";
              }
              else
              {
                  serverProcess = new Process();
                  serverProcess.StartInfo.FileName = serverPath;
                  // The helper gets the pipe id on its command line so it can host at the same
                  // net.pipe address the client builds below; both sides must agree on the id and
                  // on the "GCChannel" suffix.
                  serverProcess.StartInfo.Arguments = string.Format( "-appserver {0}", pipeid );
                  serverProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                  serverProcess.Start();
                  // The helper needs time to create its window and open the pipe host before the
                  // channel connects; WaitForInputIdle only waits for the message loop, and the
                  // pause covers the time before that loop exists.
                  System.Threading.Thread.Sleep( 1000 );
                  serverProcess.WaitForInputIdle();
              }

              // The callback object is wrapped in the instance context so the server can call
              // IClientService methods back over the same duplex session.
              InstanceContext context = new InstanceContext(callback);
              NetNamedPipeBinding b = new NetNamedPipeBinding();
              // The size limits are raised to their maximums so that large Data payloads in
              // ClientMsg are not rejected; these must match the server binding.
              b.MaxBufferPoolSize = long.MaxValue;
              b.MaxBufferSize = Int32.MaxValue;
              b.MaxReceivedMessageSize = Int32.MaxValue;
              // Infinite timeouts keep an idle session open for the lifetime of the host; a call
              // to a hung helper will block without end.
              b.ReceiveTimeout = TimeSpan.MaxValue;
              b.CloseTimeout = TimeSpan.MaxValue;
              b.OpenTimeout = TimeSpan.MaxValue;
              b.SendTimeout = TimeSpan.MaxValue;
              DuplexChannelFactory<IServerService> channelFactory =
                  new DuplexChannelFactory<IServerService>( context, b,
                  new EndpointAddress( string.Format( "net.pipe://localhost/{0}/GCChannel", pipeid )) );

              // Connect is one-way, so it returns without waiting for the server to handle it.
              service = channelFactory.CreateChannel();
              service.Connect();
          }
          catch( Exception ex )
          {
              string errMsg = ex.Message;

              // A failed connect kills the launched helper so no hidden process is left behind;
              // after this both Service and Server are null, which is how callers detect failure.
              if( serverProcess != null )
              {
                  try
                  {
                      serverProcess.Kill();
                  }
                  catch (Exception)
                  {
                      ;
                  }
              }

              serverProcess = null;
              service = null;
          }
      }

      private Process serverProcess = null;
      private IServerService service = null;
  }

  /***************************************************************************/
  /// <summary>
  /// This interface provides the direct methods that Nm calls to communicate with the plugin
  /// - the plugin hands a pointer to itself via this interface to Nm after detecting its load
  /// - the implemenation of this interface is in the plug in project and is only used by
  ///   Nm ( not the add-in )
  /// - The plug-in connects with the app here because ModuleInit( bAppServer = true )
  /// </summary>
  public interface IAppServer
  {
    /// <summary>
    /// Takes the path to the module and returns true if successfully initialized
    /// </summary>
    bool Connect( string modulePath, IntPtr handle );

    /// <summary>
    /// Performs a Send server message on an App Server plugin
    /// </summary>
    void SendMessage( string msg );

    /// <summary>
    /// Sets the frame ( main window handle ) for a new dialog launched by the command buttons.
    /// </summary>
    void SetParentFrame( IntPtr parentWnd );

    /// <summary>
    /// Used when the module sets its main window parent.  This is due to an artifact of the IPC dll load sequence.
    /// This had to be called when the Plug-in is launched.  However, at that time we did not have the main window handle.
    /// </summary>
    void ParentFrameChanged( IntPtr parentWnd );

    /// <summary>
    /// Map Dialog from a plugin App Server
    /// </summary>
    void MapDialog( int dlgType, bool show, IntPtr handle );
  }

  //***************************************************************************
  /// <summary>
  /// This is the CLIENT side service contract.
  /// - Client implements this interface and passes the client callback for the server to execute functions on the client
  /// - Note - must be used both on the server( to create service ) and client( to create callback ).
  /// - If the interface is updated, client and server code must be reloaded.
  /// - Keep Nm updated with the correct file version of the currently registered file
  /// </summary>
  public interface IClientService
  {
      /// <summary>
      /// Checks if server is still active - i we want to implement misc ping support.
      /// </summary>
      [OperationContract( IsOneWay = false )]
      bool Ping();

      /// <summary>
      /// Send message from server to client
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void ReceiveClientMessage( ClientMsg msg );

      /// <summary>
      /// Used within the server service - gets called when client connects to the server ( NOT - server connects to client! )
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void Init();

      /// <summary>
      /// Used within the server service - gets called when client disconnects from the server
      /// Using within an Addin and not an AppServer - addin needs to call UnInit after disconnecting from the server.
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void Uninit();
  }


  //***************************************************************************
  /// <summary>
  /// This is the SERVER side service contract.
  /// - Provide direct functions for the the client to call on the server.
  /// - Note - This interface must be used both on the server( to create service ) and client( to create callback ).
  /// - If this interface is updated, client and server code must be reloaded.
  /// - Keep Nm updated with the correct file version of the currently registered file
  /// </summary>
  [ServiceContract(SessionMode=SessionMode.Required, CallbackContract=typeof(IClientService))]
  public interface IServerService
  {
      /// <summary>
      /// Called when the client connects to the server
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void Connect();

      /// <summary>
      /// Sends a SYNC message from the client to the server
      /// </summary>
      [OperationContract( IsOneWay = false )]
      IntPtr SendClientMessage( ClientMsg msg ); // send message from client to server

      /// <summary>
      /// Sends a one way ASYNC message from the client to the server
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void PostClientMessage( ClientMsg msg ); // send message from client to server

      /// <summary>
      /// Sets the frame ( main window handle ) for a new dialog launched by the command buttons.
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void SetParentFrame( IntPtr parentWnd );

      /// <summary>
      /// Map Dialog from a plugin App Server.
      /// </summary>
      [OperationContract( IsOneWay = false )]
      IntPtr MapDialog( int type, bool show, IntPtr parentWnd );

      /// <summary>
      /// Called when the client is gracefully shutting down.  This is the only way to allow the
      /// server to terminate as if remote process is killed, the callback  will not be called.
      /// </summary>
      [OperationContract( IsOneWay = true )]
      void AppExit();

      /// <summary>
      /// Sets the data directory
      /// </summary>
      [OperationContract( IsOneWay = false )]
      void SetDataDirectory( string dataDir );
  }
  #endregion
}
