using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace ToolManager.Product
{
    /// <summary> Klasse, die die Kommunikation zw. Client und Lizenzserver bestimmt </summary>
    public class LicenseServer
    {
        #region Enums
        /// <summary> Optionale Module, zur Zeit nur Import </summary>
        public enum Options
        {
            /// <summary> Fehler </summary>
            ERROR = -1,
            /// <summary> Keine Option verwendet </summary>
            NONE = 255,
            /// <summary> WP Import </summary>
            IMPORT = 0
        }
        /// <summary> Programmtypen: Gibbs, Standalone oder Fehler </summary>
        public enum ProgramType
        {
            /// <summary> Keinen Type vorhanden </summary>
            NONE = 255,
            /// <summary> Gibbs </summary>
            GIBBS = 0,
            /// <summary> Standalone </summary>
            STANDALONE = 1,
            /// <summary> Fehler </summary>
            ERROR = -1
        }
        /// <summary> Antworten von <see cref="RequestLicense"/> </summary>
        public enum Response
        {
            /// <summary> Verbindungsfehler </summary>
            ERROR_CONNECT_TO_SERVER = -1,
            /// <summary> Lizenz nicht erteilt </summary>
            LICENSE_NOT_GRANTED = 0,
            /// <summary> Lizenz erteilt </summary>
            LICENSE_GRANTED = 1
        }
        #endregion

        #region Fields
        private static LicenseServer server;
		
        private bool[] arrOptions;
        private ProgramType requestedType;
        private IPEndPoint serverAdress;

        /// <summary> Client objekt des LizenzServers </summary>
        public SocketClient Client { get; private set; }
        #endregion
   

        #region Functions
        /// <summary> Gibt die Instanz von <see cref="LicenseServer"/> zurück und erstellt sie bei Bedarf </summary>
        public static LicenseServer GetLicenseServer()
        {
            // Not synchronized; concurrent first calls can create two instances.
            if (server == null)
            {
                server = new LicenseServer();
            }
            return server;
        }

        /// <summary> Listet alle Netzwerkkarten auf und ermittelt die IP des angeschlossenen Lizenzserver </summary>
        /// <returns><see cref="IPAddress"/> des Server wenn gefunden </returns>
        public static IPAddress GetLicenseServerIP()
        {
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.Supports(NetworkInterfaceComponent.IPv4))
                {

                    IPInterfaceProperties properties = networkInterface.GetIPProperties();
                    if (properties.GetIPv4Properties() != null)
                    {
                        foreach (UnicastIPAddressInformation unicastIPAddressInformation in properties.UnicastAddresses)
                        {
                            try
                            {
                                if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    byte[] ipAdressBytes = unicastIPAddressInformation.Address.GetAddressBytes();
                                    byte[] subnetMaskBytes = unicastIPAddressInformation.IPv4Mask.GetAddressBytes();
                                    byte[] broadcastAddress = new byte[ipAdressBytes.Length];

                                    for (int i = 0; i < ipAdressBytes.Length; i++)
                                    {
                                        if (subnetMaskBytes[i] == 255)
                                        {
                                            broadcastAddress[i] = ipAdressBytes[i];
                                        }
                                        else
                                        {
                                            broadcastAddress[i] = 255;
                                        }
                                    }

                                    IPEndPoint iPEnd = new IPEndPoint(new IPAddress(broadcastAddress), 11000);
                                    byte[] tmp = new byte[] { 255, 0, 255, 0 };
                                    try
                                    {
                                        UdpClient udpClient = new UdpClient
                                        {
                                            Client =
                                                {
                                                    SendTimeout = 15000, ReceiveTimeout = 15000
                                                }
                                        };
                                        udpClient.Send(tmp, tmp.Length, iPEnd);
                                        // Receive overwrites iPEnd with the sender's endpoint, so
                                        // the address returned below is that of the host that
                                        // answered, not the broadcast address.
                                        tmp = udpClient.Receive(ref iPEnd);
                                    }
                                    catch (SocketException)
                                    {
                                        // A send failure or the 15 second receive timeout skips to
                                        // the next address of this interface.
                                        continue;
                                    }
                                    // The first reply on any interface wins; further interfaces
                                    // are not probed.
                                    return iPEnd.Address;
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                }
            }
            // Null when no interface got an answer; callers must handle this before building an
            // endpoint.
            return null;
        }

        private byte ProgramTypeToByte(ProgramType type)
        {
            // Convert.ToByte throws OverflowException for ERROR (-1), because the value is
            // range-checked, unlike OptionsToByte.
            return System.Convert.ToByte(System.Convert.ToInt16(type));
        }

        private byte OptionsToByte(Options op)
        {
            // unchecked lets ERROR (-1) wrap to 255 instead of throwing, so ERROR and NONE map to
            // the same byte.
            return unchecked((byte)System.Convert.ToInt16(op));
        }

        /// <summary> Stellt eine Verbindung mit dem Lizenzserver auf </summary>
        /// <param name="adress"> IPAdresse des Servers </param>
        /// <returns> True wenn Verbindung aufgestellt wurde</returns>
        public bool ConnectToServer(IPEndPoint adress)
        {
            serverAdress = adress;
            Client = new SocketClient(adress);
            try
            {
                Client.Connect();

                // Sized from the Options enum minus its two non-module members (ERROR and NONE),
                // so one slot per real module; with only IMPORT this is length 1. Adding a module
                // to the enum grows the array.
                arrOptions = new bool[Enum.GetNames(typeof(Options)).Length - 2];
                for (int i = 0; i < arrOptions.Length; i++)
                {
                    // GetAvailableOptions is called again on every iteration, so each module costs
                    // one server round trip; the reply carries one count and a module is marked
                    // available only when that count is above zero.
                    arrOptions[i] = GetAvailableOptions()[i] > 0;
                }
                return true;
            }
            catch (SocketException)
            {
                // Only SocketException is caught; errors from the option query after a successful
                // connect propagate to the caller.
                return false;
            }
        }

        /// <summary> Fordert eine Lizenz vom Server an. </summary>
        /// <param name="type"> Anzufordernder Programmtype </param>
        /// <param name="op"> Gewünschte Option </param>
        /// <returns> 1 wenn die Lizenz erteilt wurde, 0 wenn nicht, -1 bei Verbindungsfehler</returns>
        public int RequestLicense(ProgramType type, Options op)
        {
            try
            {
                // Expects Application.Version to hold at least major and minor as numbers
                // separated by dots; only these two parts are sent with the request.
                string[] version = Application.Version.Split('.');
                int response = Client.SendReceive(System.Convert.ToInt32(version[0]),
                                                    System.Convert.ToInt32(version[1]),
                                                    System.Convert.ToInt32(type),
                                                    System.Convert.ToInt32(op))[0];
                // Only a first reply value of exactly 1 counts as granted, and only then is the
                // type remembered for later disconnects.
                if (response == 1)
                {
                    requestedType = type;
                    return 1;
                }
                return 0;
            }
            catch (SocketException)
            {
                // Disconnects using the last granted type, not the one just requested; before any
                // grant it is the default value GIBBS (0).
                Client.Disconnect(ProgramTypeToByte(requestedType));
                return -1;
            }
        }

        /// <summary> Gibt eine Option frei, und stellt diese somit wieder zur Verfügung </summary>
        /// <param name="op"> Optionstype </param>
        public void ReleaseOption(Options op)
        {
            try
            {
                // The 255, 255 pair in the first two fields marks a release request, set apart
                // from a license request that carries the version there.
                Client.SendReceive(255, 255, 0, System.Convert.ToInt32(op));
            }
            catch (SocketException)
            {
                Client.Disconnect(ProgramTypeToByte(requestedType));
            }
        }

        /// <summary> Trennt die Verbindung zum Lizenzserver </summary>
        /// <returns> True wenn erfolgreich getrennt</returns>
        public bool DisconnectFromServer()
        {
            try
            {
                Client.Disconnect(ProgramTypeToByte(requestedType));
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary> Gibt die Anzahl der verfügbaren Lizenzen für Gibbs und Standalone zurück </summary>
        /// <returns> Anzahl Licenzen </returns>
        public int[] GetAvailableLicenses()
        {
            // Only the first two values are used: index 0 for Gibbs, index 1 for Standalone.
            int[] lic = Client.SendReceive(0, 0, 255, 0);
            return new int[2] { lic[0], lic[1] };
        }

        /// <summary> Gibt die Anzahl der verfügbaren Optionen zurück </summary>
        /// <returns> Anzahl Optionen </returns>
        public int[] GetAvailableOptions()
        {
            int[] op = Client.SendReceive(0, 255, 0, 0);
            return new int[1] { op[0] };
        }

        /// <summary> Gibt die verfügbaren Optionen als bool Array zurück </summary>
        public bool[] GetOptionsBoolArray()
        {
            // Holds the state read at the last successful ConnectToServer; null before any
            // connect.
            return arrOptions;
        }
        #endregion
    }
}
