/*
 * Finds the local machine's network identity. The local IPv4 address comes either from a TCP
 * connection to a server or from the host's own DNS entry. The MAC address comes either from the
 * adapter matching a given IP or from the first interface that reports one. GetLocallP and
 * GetMACAddressByIP swallow failures and return an empty string.
 */
using System;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

using System.Windows.Forms;

namespace CMUC.Class.Common
{
    public class NetworkUtil
    {
        public static string GetLocallP(string hostAddress, int port, string osVersion)
        {
            string localIP = string.Empty;
            try
            {
                IPAddress hostIP;
                // Only a host name takes this path; an IP literal skips to the fallback below. The
                // name is resolved, a TCP connection is opened to its first address on the given
                // port, and the socket's local end point gives the address of the interface used
                // to reach the server.
                if (!IPAddress.TryParse(hostAddress, out hostIP))
                {
                    IPAddress serverIP;
                    IPHostEntry iphe = Dns.GetHostEntry(hostAddress);
                    serverIP = iphe.AddressList[0];

                    IPEndPoint iep = new IPEndPoint(serverIP, port);

                    using (Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                    {
                        sock.Connect(iep);
                        if (sock.Connected)
                        {
                            IPEndPoint point = (IPEndPoint)sock.LocalEndPoint;
                            localIP = point.Address.ToString();
                            return localIP;
                        }
                    }
                }
            }
            catch { }

            // Reached when the host was an IP literal or resolving or connecting failed. osVersion
            // selects the lookup, and any value other than "5", "6" or "7" leaves the result
            // empty.
            try
            {
                switch (osVersion)
                {
                    case "5":
                        {
                            IPHostEntry host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
                            System.Net.IPAddress[] ipaddress = host.AddressList;
                            // Takes the first address of the machine's own host entry, whatever
                            // its address family.
                            localIP = ipaddress[0].ToString();
                        }
                        break;
                    case "6":
                    case "7":
                        {
                            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
                            foreach (IPAddress ip in host.AddressList)
                            {
                                // Takes the first IPv4 address and skips IPv6 entries.
                                if (ip.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    localIP = ip.ToString();
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
            catch { }

            return localIP;
        }

        public static string GetMACAddressByIP(string ip)
        {
            try
            {
                ManagementObjectSearcher objMOS = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection objMOC = objMOS.Get();

                foreach (ManagementObject mo in objMOC.OfType<ManagementObject>().Where(MO => MO["IPAddress"] != null))
                {
                    string ipAddress = string.Join(".", (string[])mo["IPAddress"]);
                    if (!string.IsNullOrWhiteSpace(ipAddress) && ipAddress.StartsWith(ip))
                    {
                        if (mo["macaddress"] != null)
                        {
                            if (!mo["macaddress"].Equals(""))
                            {
                                return (string)mo["macaddress"];
                            }
                        }
                    }
                }
                return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 해당 로컬PC에서 MAC Address를 가져온다.
        /// </summary>
        /// <returns></returns>
        public static string GetMacAddress()
        {
            string macAddress = "";
            NetworkInterface[] f_ni;
            f_ni = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface n in f_ni)
            {
                PhysicalAddress address = n.GetPhysicalAddress();
                // Interfaces are taken in the order the system returns them.
                // PhysicalAddress.ToString gives hex digits without separators, and interfaces
                // with an empty address are skipped.
                if (address != null && (!address.ToString().Equals("")))
                {
                    macAddress = address.ToString();
                    break;
                }
            }

            return macAddress;
        }
    }
}
