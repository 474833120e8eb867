// Part of the ML600 stand-in (stubs/ML600Simulator): one TCP client of the instrument's port.
// It frames and unframes with the project's own IP, connection, HARP, registration and HOI
// packet classes, and answers each request from the Instrument model.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Quasavel.Components.TransportLayer.Protocols;

namespace ML600Simulator
{
    /// <summary>The IP layer of one client connection: reads frames from the socket and writes replies.</summary>
    class Session : IpInterface
    {
        static ushort sNextNodeId = 0x10;

        readonly Socket mSocket;
        readonly HarpProtocol2 mHarp = new HarpProtocol2();
        readonly HoiServer mHoi;

        internal Session(Socket socket, Instrument instrument) : base(true)
        {
            mSocket = socket;
            Introduce(new ConnectionServer());
            Introduce(mHarp);
            mHoi = new HoiServer(instrument, this);
            HarpProtocol2.Introduce(mHarp, mHoi);
            HarpProtocol2.Introduce(mHarp, new RegistrationServer());
        }

        internal static ushort NextNodeId()
        {
            lock (typeof(Session)) return sNextNodeId++;
        }

        internal HarpAddress Client { get; set; }

        /// <summary>System events that the instrument raises while it handles a request; they follow its reply.</summary>
        internal readonly List<KeyValuePair<HarpAddress, HoiPacket2>> Events = new List<KeyValuePair<HarpAddress, HoiPacket2>>();

        /// <summary>Sends the queued HOI system events to the client.</summary>
        internal void SendEvents()
        {
            foreach (KeyValuePair<HarpAddress, HoiPacket2> e in Events)
            {
                Console.WriteLine("event {0} from {1}", e.Value.ActionID, e.Key);
                mHarp.Send(mHoi, e.Key, Client, HcResult.Success, (byte)e.Value.Action, false, HoiDecoder2.GetBytes(e.Value), 0, null);
            }
            Events.Clear();
        }

        protected override void OnSend(byte[] data)
        {
            lock (mSocket) mSocket.Send(data);
        }

        protected override bool OnDecodedPacket(IpPacket2 packet)
        {
            return false;
        }

        protected override void OnReceiveError(Exception ex)
        {
            Console.WriteLine("receive error: " + ex.Message);
        }

        internal void Run()
        {
            try
            {
                byte[] header = new byte[2];
                while (Program.ReadAll(mSocket, header))
                {
                    ushort size;
                    ProtocolBitConverter.BytesToUInt16(out size, header, 0);
                    byte[] body = new byte[size];
                    if (!Program.ReadAll(mSocket, body))
                        break;
                    byte[] frame = new byte[size + 2];
                    Array.Copy(header, frame, 2);
                    Array.Copy(body, 0, frame, 2, size);
                    // The first-generation protocols are refused: their requests get no answer, so
                    // ComLink times out and falls back to the second generation.
                    TransportableProtocol protocol = (TransportableProtocol)frame[2];
                    if (protocol == TransportableProtocol.Connection || protocol == TransportableProtocol.Harp)
                    {
                        Console.WriteLine("refused a first-generation {0} packet", protocol);
                        continue;
                    }
                    OnReceive(frame);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("connection ended: " + ex.Message);
            }
            finally
            {
                mSocket.Close();
            }
        }
    }

    /// <summary>Answers the connection protocol: node id, intent, keep-alive rate and keep-alives.</summary>
    class ConnectionServer : ConnectionProtocol2
    {
        internal ConnectionServer() : base(true) { }

        public override void OnReceive(byte[] data)
        {
            ConnectionPacket2 request = ConnectionProtocol2Decoder.Convert(data, 0);
            ConnectionPacket2 reply = new ConnectionPacket2();
            reply.SequenceNumber = request.SequenceNumber;
            foreach (ConnectionPacketFragment fragment in request.Fragments)
            {
                ConnectionPacketFragment answer = new ConnectionPacketFragment();
                answer.Command = fragment.Command;
                answer.Type = ConnectionType.Response;
                answer.ResponseCode = ResponseCode.NoError;
                answer.DataValue = fragment.Command == ConnectionCommand.NodeId ? Session.NextNodeId() : fragment.DataValue;
                reply.AddConnectionPacketFragment(answer);
                if (fragment.Command != ConnectionCommand.KeepAlive)
                    Console.WriteLine("connection: {0} {1} -> {2}", fragment.Command, fragment.DataValue, answer.DataValue);
            }
            Send(reply, 0);
        }
    }

    /// <summary>Answers registration, deregistration and node identification requests.</summary>
    class RegistrationServer : IHarpable
    {
        IHarpProtocol mHarp;

        public HarpTransportableProtocol ProtocolType
        {
            get { return HarpTransportableProtocol.Registration2; }
        }

        public void Introduce(IHarpProtocol harp)
        {
            mHarp = harp;
        }

        public void OnReceive(HarpAddress src, HarpAddress dst, ushort key, byte[] data, object context)
        {
            RegistrationPacket2 request = RegistrationDecoder2.Convert(data, 0, context);
            RegistrationPacket2 reply = new RegistrationPacket2(context);
            reply.ResponseCode = HcResult.Success;
            reply.RequestedAddress = request.RequestedAddress;
            reply.ResponseAddress = request.RequestedAddress;
            switch (request.ActionCode)
            {
                case RegistrationPacket2Constants.RegistrationActionCode2.RegistrationRequest:
                    reply.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse;
                    Console.WriteLine("registered {0}", request.RequestedAddress);
                    break;
                case RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationRequest:
                    reply.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationResponse;
                    Console.WriteLine("deregistered {0}", request.RequestedAddress);
                    break;
                case RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentification:
                    reply.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentificationResponse;
                    ushort seconds = 0;
                    foreach (RegistrationPacket2.PacketOption option in request.Options)
                        if (RegistrationDecoder2.IsStartNodeIdentificationOption(option))
                            seconds = BitConverter.ToUInt16(option.Data, 0);
                    Console.WriteLine("identification started for {0} s", seconds);
                    break;
                case RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentification:
                    reply.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentificationResponse;
                    Console.WriteLine("identification stopped");
                    break;
                default:
                    reply.ActionCode = request.ActionCode;
                    reply.ResponseCode = HcResult.NetworkInvalidAction;
                    break;
            }
            mHarp.Send(this, dst, src, HcResult.Success, 0x04, false, RegistrationDecoder2.GetBytes(reply), 0, context);
        }
    }

    /// <summary>Hands each HOI request to the instrument and sends back its response or exception.</summary>
    class HoiServer : IHarpable
    {
        readonly Instrument mInstrument;
        readonly Session mSession;
        IHarpProtocol mHarp;

        internal HoiServer(Instrument instrument, Session session)
        {
            mInstrument = instrument;
            mSession = session;
        }

        public HarpTransportableProtocol ProtocolType
        {
            get { return HarpTransportableProtocol.Hoi2; }
        }

        public void Introduce(IHarpProtocol harp)
        {
            mHarp = harp;
        }

        public void OnReceive(HarpAddress src, HarpAddress dst, ushort key, byte[] data, object context)
        {
            HoiPacket2 request = HoiDecoder2.Convert(data, 0, context);
            mSession.Client = src;
            object[] args = new object[request.Fragments.Count];
            for (int i = 0; i < args.Length; i++)
                args[i] = request.Fragments[i].FragmentData;

            bool status = request.Action == HoiPacket2Constants.Hoi2Action.StatusRequest;
            HoiPacket2 reply;
            try
            {
                object[] results = mInstrument.Call(dst, request.InterfaceID, request.ActionID, args, mSession);
                reply = new HoiPacket2(request.InterfaceID,
                    status ? HoiPacket2Constants.Hoi2Action.StatusResponse : HoiPacket2Constants.Hoi2Action.CommandResponse,
                    request.ActionID, results, context);
            }
            catch (InstrumentException ex)
            {
                string source = string.Format("{0}:0x{1:X2},0x{2:X4},0x{3:X4}", ex.Source ?? dst, request.InterfaceID, request.ActionID, (ushort)ex.Result);
                Console.WriteLine("refused {0} {1}.{2}: {3}", dst, request.InterfaceID, request.ActionID, ex.Message);
                reply = new HoiPacket2(request.InterfaceID,
                    status ? HoiPacket2Constants.Hoi2Action.StatusException : HoiPacket2Constants.Hoi2Action.CommandException,
                    request.ActionID, new object[] { ex.Result, source }, context);
            }
            mHarp.Send(this, dst, src, HcResult.Success, (byte)reply.Action, false, HoiDecoder2.GetBytes(reply), 0, context);
            mSession.SendEvents();
        }
    }
}
