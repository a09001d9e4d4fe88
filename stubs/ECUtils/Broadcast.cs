// Stand-in for the controller-discovery library (see ECUtils.cs): the UDP controller search.
//
// A client is a UDP socket bound to one local address. Each getServerList call sends the request
// "SMC_DISCOVER" to the search address and port; a controller answers that socket with one
// datagram <Device name="..." ip="..."/> (ip may be left out: the sender's address is used).
// The answers gathered so far come back as <Devices><Device name ip localip/>...</Devices>.
//
// The search address is the appSettings value "BroadcastAddress" of the program's .config file.
// Without it requests go to 127.0.0.1, this machine, whatever address the caller names; only a
// setting that names the caller's multicast group sends there.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;

namespace LorneLor.BroadcastMain
{
    /// <summary>
    /// Results of the Broadcast calls. The code fixes no numbers; OK is 0 and ERROR 1 here.
    /// </summary>
    public enum BC_RC : uint
    {
        BC_RC_OK = 0,
        BC_RC_ERROR = 1
    }

    public class Broadcast
    {
        private const string REQUEST = "SMC_DISCOVER";
        private const string SETTING_ADDRESS = "BroadcastAddress";

        private class Client
        {
            public UdpClient Udp;
            public IPEndPoint Target;
            public string LocalIp;
            public Thread Receiver;
            public volatile bool Closed;
            // Answering controllers by address: name, controller address.
            public Dictionary<string, string[]> Servers = new Dictionary<string, string[]>();
        }

        private static readonly Broadcast instance = new Broadcast();
        private readonly Dictionary<int, Client> clients = new Dictionary<int, Client>();
        private int lastClientId = 0;

        private Broadcast()
        {
        }

        public static Broadcast Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Opens a client on localIp that will search at port; clientId receives its number.
        /// multicastIp is where the caller would search; see the file header for where requests
        /// really go.
        /// </summary>
        public uint clientAttachBroadcast(string multicastIp, string localIp, int port, ref int clientId)
        {
            try
            {
                IPAddress target = SearchAddress();
                IPAddress local = IPAddress.Parse(localIp);

                Client c = new Client();
                c.LocalIp = localIp;
                c.Target = new IPEndPoint(target, port);
                c.Udp = new UdpClient(new IPEndPoint(local, 0));
                if (IsMulticast(target))
                {
                    c.Udp.Client.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastInterface, local.GetAddressBytes());
                }
                c.Receiver = new Thread(() => Receive(c));
                c.Receiver.IsBackground = true;
                c.Receiver.Start();

                lock (clients)
                {
                    clientId = ++lastClientId;
                    clients.Add(clientId, c);
                }
                return (uint)BC_RC.BC_RC_OK;
            }
            catch (Exception ex)
            {
                DbgWrite(0, "clientAttachBroadcast(" + localIp + "): " + ex.Message);
                return (uint)BC_RC.BC_RC_ERROR;
            }
        }

        /// <summary>
        /// Sends one search request, then gives the controllers that have answered the client so
        /// far.
        /// </summary>
        public uint getServerList(int clientId, out int serverCount, out string serverListXml)
        {
            serverCount = 0;
            serverListXml = "<Devices></Devices>";
            Client c = Find(clientId);
            if (c == null)
                return (uint)BC_RC.BC_RC_ERROR;

            uint rc = (uint)BC_RC.BC_RC_OK;
            try
            {
                byte[] request = Encoding.ASCII.GetBytes(REQUEST);
                c.Udp.Send(request, request.Length, c.Target);
            }
            catch (Exception ex)
            {
                DbgWrite(0, "getServerList(" + clientId + "): " + ex.Message);
                rc = (uint)BC_RC.BC_RC_ERROR;
            }

            StringBuilder sb = new StringBuilder("<Devices>");
            lock (c.Servers)
            {
                foreach (string[] server in c.Servers.Values)
                {
                    sb.AppendFormat("<Device name=\"{0}\" ip=\"{1}\" localip=\"{2}\" />",
                        SecurityElement.Escape(server[0]), SecurityElement.Escape(server[1]), c.LocalIp);
                }
                serverCount = c.Servers.Count;
            }
            sb.Append("</Devices>");
            serverListXml = sb.ToString();
            return rc;
        }

        /// <summary>
        /// Writes the text to the trace output, marked with its level.
        /// </summary>
        public void DbgWrite(int level, string text)
        {
            Trace.WriteLine(string.Format("[Broadcast {0}] {1}", level, text));
        }

        /// <summary>
        /// Forgets the controllers the client has heard from.
        /// </summary>
        public void ClearBroadcastList(int clientId)
        {
            Client c = Find(clientId);
            if (c == null)
                return;
            lock (c.Servers)
                c.Servers.Clear();
        }

        public void clientDetachBroadcast(int clientId)
        {
            Client c;
            lock (clients)
            {
                if (!clients.TryGetValue(clientId, out c))
                    return;
                clients.Remove(clientId);
            }
            // Closing the socket ends the receiving thread.
            c.Closed = true;
            c.Udp.Close();
        }

        private Client Find(int clientId)
        {
            Client c;
            lock (clients)
                clients.TryGetValue(clientId, out c);
            return c;
        }

        private static IPAddress SearchAddress()
        {
            string setting = ConfigurationManager.AppSettings[SETTING_ADDRESS];
            if (string.IsNullOrEmpty(setting))
                return IPAddress.Loopback;
            return IPAddress.Parse(setting);
        }

        private static bool IsMulticast(IPAddress address)
        {
            byte first = address.GetAddressBytes()[0];
            return address.AddressFamily == AddressFamily.InterNetwork && first >= 224 && first <= 239;
        }

        /// <summary>
        /// Collects answers until the socket is closed; datagrams that are no Device element are
        /// ignored.
        /// </summary>
        private void Receive(Client c)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] data;
                try
                {
                    data = c.Udp.Receive(ref from);
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    // An error on an open socket (such as an unreachable port reported back) only
                    // loses that datagram.
                    if (c.Closed)
                        return;
                    continue;
                }

                string name, ip;
                if (!ParseAnswer(Encoding.UTF8.GetString(data), from.Address.ToString(), out name, out ip))
                    continue;
                lock (c.Servers)
                    c.Servers[ip] = new string[] { name, ip };
            }
        }

        private static bool ParseAnswer(string answer, string senderIp, out string name, out string ip)
        {
            name = string.Empty;
            ip = senderIp;
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(answer);
                if (doc.DocumentElement.Name != "Device")
                    return false;
                name = doc.DocumentElement.GetAttribute("name");
                string given = doc.DocumentElement.GetAttribute("ip");
                if (given != string.Empty)
                    ip = given;
                return true;
            }
            catch (System.Xml.XmlException)
            {
                return false;
            }
        }
    }
}
