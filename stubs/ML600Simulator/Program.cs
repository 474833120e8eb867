// ML600 instrument stand-in. The ML600 dual syringe pump is a device that these machines do not
// have; this console program plays it on loopback so that the library's jobs run through their
// real code. It is not the instrument's firmware: it answers discovery on UDP port 2000, the
// connection, registration and HOI protocols on TCP port 2000, and acts as the ComLink logger on
// TCP port 3000, printing what it receives. Start it with: mono ML600Simulator.exe
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.Components.TransportLayer.Protocols;

namespace ML600Simulator
{
    public static class Program
    {
        const int InstrumentPort = 2000;
        const int LoggerPort = 3000;

        public static int Main(string[] args)
        {
            RegisterLoopbackInterface();
            Instrument instrument = new Instrument();

            TcpListener instrumentListener = new TcpListener(IPAddress.Loopback, InstrumentPort);
            TcpListener loggerListener = new TcpListener(IPAddress.Loopback, LoggerPort);
            UdpClient discovery = new UdpClient(new IPEndPoint(IPAddress.Any, InstrumentPort));
            instrumentListener.Start();
            loggerListener.Start();

            Start(() => AnswerDiscovery(discovery));
            Start(() => Accept(loggerListener, socket => ReadLog(socket)));
            Start(() => Accept(instrumentListener, socket => new Session(socket, instrument).Run()));

            Console.WriteLine("ML600 stand-in listening on 127.0.0.1:{0} (TCP and UDP) and logger port {1}", InstrumentPort, LoggerPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Start(ThreadStart body)
        {
            Thread thread = new Thread(body);
            thread.IsBackground = true;
            thread.Start();
        }

        static void Accept(TcpListener listener, Action<Socket> serve)
        {
            while (true)
            {
                Socket socket = listener.AcceptSocket();
                Start(() => serve(socket));
            }
        }

        /// <summary>
        /// Discovery reads each interface's subnet mask from the Windows registry, which Mono keeps
        /// in files. This points it at the loopback interface, so requests go to 127.255.255.255.
        /// </summary>
        static void RegisterLoopbackInterface()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(
                @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters\Interfaces\{ML600-stand-in-loopback}"))
            {
                key.SetValue("EnableDHCP", 0, RegistryValueKind.DWord);
                key.SetValue("IPAddress", new[] { "127.0.0.1" }, RegistryValueKind.MultiString);
                key.SetValue("SubnetMask", new[] { "255.0.0.0" }, RegistryValueKind.MultiString);
            }
        }

        /// <summary>Answers each discovery request with this instrument's address, over TCP to the port the client names.</summary>
        static void AnswerDiscovery(UdpClient udp)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram = udp.Receive(ref from);
                byte[] payload;
                try
                {
                    // Each request comes in both IP framings; the second-generation one is answered.
                    IpPacket2 packet = IpDecoder2.Convert(datagram);
                    if (packet.Protocol != TransportableProtocol.Xml || packet.Size + 2 != datagram.Length)
                        continue;
                    payload = packet.Payload;
                }
                catch (Exception)
                {
                    continue;
                }

                try
                {
                    XmlDocument request = new XmlDocument();
                    request.LoadXml(Encoding.ASCII.GetString(payload));
                    XmlElement client = (XmlElement)request.SelectSingleNode("cmd/client");
                    string address = client.GetAttribute("address");
                    int port = int.Parse(client.GetAttribute("port"));
                    Console.WriteLine("discovery request from {0}:{1}", address, port);

                    XmlPacket reply = new XmlPacket();
                    reply.mXmlData = string.Format(
                        "<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"discover\" type=\"rsp\"><server type=\"ML600\" host=\"{0}\" address=\"127.0.0.1\" port=\"{1}\"><location>loopback</location><comment>ML600 stand-in</comment><instrumentID>ML600-SIM</instrumentID></server></cmd>",
                        Dns.GetHostName(), InstrumentPort);
                    TcpInterface tcp = new TcpInterface();
                    XmlProtocol xml = new XmlProtocol();
                    tcp.Introduce(xml);
                    tcp.Connect(address, port);
                    xml.Send(reply, 0);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("discovery reply failed: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads the LogFileEntry records that ComLinkLoggerClient sends (size, version, guid, ticks,
        /// type, thread id, data length, data), prints each one and acknowledges it with 4 bytes.
        /// </summary>
        static void ReadLog(Socket socket)
        {
            try
            {
                byte[] sizeField = new byte[2];
                while (ReadAll(socket, sizeField))
                {
                    byte[] entry = new byte[BitConverter.ToUInt16(sizeField, 0)];
                    if (!ReadAll(socket, entry))
                        break;
                    DateTime time = new DateTime(BitConverter.ToInt64(entry, 17));
                    string type = Enum.GetName(typeof(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.LogFileEntryType), (int)entry[25]);
                    int length = BitConverter.ToUInt16(entry, 30);
                    // Sent and received packets are binary and are shown as hex.
                    string data = type == "Send" || type == "Receive"
                        ? BitConverter.ToString(entry, 32, length)
                        : Encoding.ASCII.GetString(entry, 32, length);
                    Console.WriteLine("log {0:HH:mm:ss.fff} {1}: {2}", time, type, data);
                    socket.Send(new byte[4]);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("log connection ended: " + ex.Message);
            }
            finally
            {
                socket.Close();
            }
        }

        internal static bool ReadAll(Socket socket, byte[] buffer)
        {
            int offset = 0;
            while (offset < buffer.Length)
            {
                int n = socket.Receive(buffer, offset, buffer.Length - offset, SocketFlags.None);
                if (n == 0)
                    return false;
                offset += n;
            }
            return true;
        }
    }
}
