using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.MicroLab;
using Quasavel.MicroLab.Components;
using Xunit;

namespace ML600.Tests
{
    /// <summary>The jobs that .NET programs run on the libraries directly, against the stand-in.</summary>
    [Collection("stand-in")]
    public class LibraryJobTests : IDisposable
    {
        readonly StandIn mStandIn;
        readonly ComLink mComLink = new ComLink();

        public LibraryJobTests(StandIn standIn)
        {
            mStandIn = standIn;
            // Each instance connects with a new GUID string as its first argument, so no two tests
            // pass the same one.
            mComLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", 2000);
        }

        public void Dispose()
        {
            mComLink.Disconnect();
        }

        /// <summary>
        /// Writes the text line, a newline, then 1000 seeded random bytes to a new temp file. For
        /// "FPGA 2.5" that is 9 + 1000 = 1009 bytes, the count awaited in J15.
        /// </summary>
        static string FirmwareFile(string firstLine)
        {
            string path = Path.GetTempFileName();
            byte[] body = new byte[1000];
            // The fixed seed 7 gives the same body on every run.
            new Random(7).NextBytes(body);
            using (FileStream file = File.Create(path))
            {
                byte[] head = System.Text.Encoding.ASCII.GetBytes(firstLine + "\n");
                file.Write(head, 0, head.Length);
                file.Write(body, 0, body.Length);
            }
            return path;
        }

        [Fact]
        public void J15_Download_SetsTheVersionFromTheFile()
        {
            DaisyChain chain = new DaisyChain();
            chain.Connect("127.0.0.1");
            try
            {
                // The first ML600 that the chain finds at 127.0.0.1.
                ML600Instrument ml600 = chain.ML600s[0];
                Assert.False(ml600 == null);
                ml600.DownloadFpga(FirmwareFile("FPGA 2.5"));
                Assert.Equal("FPGA 2.5", ml600.FpgaVersion);
                // 1009 is the whole file: 9 bytes of "FPGA 2.5\n" plus the 1000-byte body.
                Assert.True(mStandIn.WaitFor("FpgaCpu received 1009 bytes", 5000));
                // The main CPU's download reconnects to the instrument twice on the way.
                ml600.DownloadRuntime(FirmwareFile("Runtime 4.2"));
                Assert.Equal("Runtime 4.2", ml600.RuntimeVersion);
                ml600.DownloadMethod(FirmwareFile("Method 3"), "Dilute");
                Assert.Equal("Dilute", ml600.MethodName);
                Assert.Throws<FileNotFoundException>(() => ml600.DownloadFpga("/nonexistent/fpga.bin"));
                // A file whose first line is empty is refused with the message "Download failed.";
                // the next line checks that the earlier version is kept.
                Exception refused = Assert.Throws<Exception>(() => ml600.DownloadFpga(FirmwareFile("")));
                Assert.Equal("Download failed.", refused.Message);
                Assert.Equal("FPGA 2.5", ml600.FpgaVersion);
            }
            finally
            {
                chain.Disconnect();
            }
        }

        [Fact]
        public void J16_DownloadableObjects_AreTheCpus()
        {
            TreeNode root = mComLink.EnumerateDownloadableObjects();
            Assert.Equal("ML600", root.Text);
            List<DownloadInfo> cpus = mComLink.EnumerateDownloadableObjects2();
            // The order of the list matters, and index 1 must be FpgaCpu, whose buffer size is
            // 256.
            Assert.Equal(new[] { "MainCpu", "FpgaCpu", "LuaCpu" }, cpus.ConvertAll(c => c.mObjectName).ToArray());
            Assert.Equal(256, cpus[1].mBufferSize);
            // Tree node text starts with the CPU name and a space, and the node's Tag holds the
            // DownloadInfo.
            Assert.StartsWith("MainCpu ", root.Nodes[0].Text);
            Assert.IsType<DownloadInfo>(root.Nodes[0].Tag);
        }

        [Fact]
        public void J17_Identify_StartsAndStops()
        {
            // These are static calls that take their own address and port; 5 is the duration in
            // seconds, as the awaited message shows.
            ComLink.IdentifyStart("127.0.0.1", 2000, 5);
            Assert.True(mStandIn.WaitFor("identification started for 5 s", 5000));
            ComLink.IdentifyStop("127.0.0.1", 2000);
            Assert.True(mStandIn.WaitFor("identification stopped", 5000));
        }

        [Fact]
        public void J18_ObjectBrowsing()
        {
            mComLink.BuildObjectTree();
            List<ObjectInformation> found = mComLink.GetObjects("Syringe");
            Assert.Equal(2, found.Count);
            ObjectInformation syringe = mComLink.GetObjectInformation(found[0].mAddress, true, true, true);
            Assert.Contains(syringe.mMethods, m => m.mName == "AspirateVolume");
            // At index 1, the first object's method is expected to be IsInitialized.
            MethodInformation velocity = mComLink.GetMethodInformation(found[0].mAddress, 1, true);
            Assert.Equal("IsInitialized", velocity.mName);
            Assert.Equal("00:11:22:33:44:55", mComLink.GetMacAddress());
        }

        [Fact]
        public void J18_Dispose_StopsTheHelperThreads()
        {
            ComLink link = new ComLink();
            link.Connect(Guid.NewGuid().ToString(), "127.0.0.1", 2000);
            // Reads the private thread fields by name. If either field is renamed, GetField
            // returns null and the test fails with a NullReferenceException.
            Func<string, Thread> thread = name => (Thread)typeof(ComLink).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(link);
            Thread events = thread("mFirmwareEventThread"), keepAlive = thread("mKeepAliveThread");
            link.Dispose();
            // Join returns false if the thread is still alive after 5000 ms.
            Assert.True(events.Join(5000), "the firmware event thread still runs");
            Assert.True(keepAlive.Join(5000), "the keep-alive thread still runs");
        }
    }
}
