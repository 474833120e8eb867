using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using ClassLibraryT;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.MicroLab;
using Quasavel.MicroLab.Components;
using Xunit;

namespace ML600.Tests
{
    /// <summary>Jobs and error paths that need no instrument.</summary>
    public class OfflineTests
    {
        // Discovery's interface list is built once per process, from the loopback entry that the
        // stand-in writes when it starts; start and stop one before this class's first CML600Api.
        static OfflineTests()
        {
            new StandIn().Dispose();
        }

        [Fact]
        public void J13_ChoiceLists()
        {
            CML600Api api = new CML600Api();
            Assert.Contains("VPOS_OUT", api.GetVPOS());
            Assert.Contains("VTYPE_3_2", api.GetvalveTypes());
            // Index 11 of the syringe size list is "50000".
            Assert.Equal("50000", api.GetSyringeSizes()[11]);
            Assert.Equal(api.GetvalveTypes(), api.GetML600StringArray((int)ENUMSTRINGARRAY.VALVE_TYPES));
            // GetML600StringArray picks a list by number: 2 gives the syringe sizes, and -1 falls
            // back to the VPOS list.
            Assert.Equal(api.GetSyringeSizes(), api.GetML600StringArray(2));
            Assert.Equal(api.GetVPOS(), api.GetML600StringArray(-1));
        }

        [Fact]
        public void NotConnected_EveryInstrumentCallSaysSo()
        {
            CML600Api api = new CML600Api();
            Assert.False(api.Init(1000));
            Assert.Equal("Not connected!", api.StrMsg);
            Assert.False(api.Fill(true, true));
            Assert.Equal("Not connected!", api.StrMsg);
            Assert.False(api.IsConnected());
            // Disconnect with no connection open also reports false.
            Assert.False(api.Disconnect());
        }

        [Fact]
        public void NothingListening_ConnectAndFindFail()
        {
            CML600Api api = new CML600Api();
            Assert.False(api.Connect("127.0.0.1"));
            Assert.StartsWith("Connect to '127.0.0.1' failed:", api.StrMsg);
            string address = "kept";
            // A failed search leaves the ref argument unchanged.
            Assert.False(api.FindInstrument(1, ref address));
            Assert.Equal("kept", address);
        }

        [Fact]
        public void J14_GetErrors_ParsesTheErrorText()
        {
            DaisyChain chain = new DaisyChain();
            // Two results, the second a ComLinkTimeout. GetErrors returns one InstrumentError per
            // result, in the order they were added.
            HoiResult result = new HoiResult(new HcResultEx(new HarpAddress(1, 1, 0x0103), 1, 6, (HcResult)0x0F02));
            result.Add(new HcResultEx(new HarpAddress(1, 1, 0x0101), 1, 4, HcResult.ComLinkTimeout));
            InstrumentError[] errors = chain.GetErrors(new ComLinkException(result));
            Assert.Equal(2, errors.Length);
            Assert.Equal("Com Link Timeout", errors[1].ErrorMessage);
            Assert.Equal((HcResult)0x0F02, errors[0].HcResult.Result);
            // Text in this shape is not accepted and throws a plain Exception.
            Assert.Throws<Exception>(() => chain.GetErrors("Source:0x0001:0x01"));

            // An entry with no ':' is skipped and the rest are still read, in both generations.
            string text = "no colon;0x0002.0x0010.0x0100:0x01,0x0006,0x0F02;";
            // Second-generation entries carry an extra field after the address (":0x01,"), and
            // first-generation ones do not. In both, the Result is the code passed in.
            HoiResult second = new HoiResult(new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.CommandException, 1, new object[] { (HcResult)0x0F02, text }, null));
            Assert.Equal((HcResult)0x0F02, second.Result);
            HoiResult first = new HoiResult(new HoiPacket(0x8000, new object[] { (HcResult)0x0F02, "no colon;0x0002.0x0010.0x0100:0x0006,0x0F02" }));
            Assert.Equal((HcResult)0x0F02, first.Result);
        }
    
        class Waiter : Synchronizer<string> { }

        [Fact]
        public void Synchronizer_KeepsAReplyThatArrivesBeforeItsKey()
        {
            Waiter waiter = new Waiter();
            // SignalSender for key 7 is meant to run before InsertKey. The 50 ms sleep gives the
            // thread time to do that, and GetT must still return the early reply within 2000 ms.
            Thread receiver = new Thread(() => waiter.SignalSender(7, "reply"));
            receiver.Start();
            Thread.Sleep(50);
            waiter.InsertKey(7);
            Assert.Equal("reply", waiter.GetT(7, 2000));
        }

        [Fact]
        public void ClosedLogger_DoesNotHangTheClient()
        {
            // The test binds loopback port 3000 itself, so that port must be free while it runs.
            TcpListener logger = new TcpListener(IPAddress.Loopback, 3000);
            logger.Start();
            try
            {
                // Accepts the client's logger connection and closes it at once.
                Task closer = Task.Run(() => logger.AcceptSocket().Close());
                Task<bool> connect = Task.Run(() => new CML600Api().Connect("127.0.0.1"));
                // Connect must finish within 20 s and report false.
                Assert.True(connect.Wait(20000), "Connect hung on the closed logger");
                Assert.False(connect.Result);
            }
            finally
            {
                logger.Stop();
            }
        }
    }
}
