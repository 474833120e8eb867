/*
 * Drives CML600Api job by job against the simulator process that the shared StandIn fixture keeps
 * running. xUnit creates a new instance for each test, so the constructor connects and initialises
 * a new API object before every test, and Dispose disconnects it afterwards. The simulator process
 * itself lives on between tests. Most checks read a value back through a getter or compare StrMsg,
 * where the API leaves its last message. Log checks use StandIn.WaitFor, which searches every line
 * the simulator has printed since it started.
 */
using System;
using ClassLibraryT;
using Xunit;

namespace ML600.Tests
{
    /// <summary>The COM class's jobs, run against the stand-in as a script would call them.</summary>
    [Collection("stand-in")]
    public class ApiJobTests : IDisposable
    {
        readonly StandIn mStandIn;
        readonly CML600Api mApi = new CML600Api();

        public ApiJobTests(StandIn standIn)
        {
            mStandIn = standIn;
            // Connect has to come first. The 1000000 given to Init is the value that the
            // volume-to-step arithmetic in J7 and J8 is worked from, and any failure shows StrMsg.
            Assert.True(mApi.Connect("127.0.0.1"), mApi.StrMsg);
            Assert.True(mApi.Init(1000000), mApi.StrMsg);
        }

        public void Dispose()
        {
            // Runs after every test, so the next test's new API object starts without this
            // object's connection still open.
            mApi.Disconnect();
        }

        /// <summary>
        /// Reads the remaining step count of syringe 1 or 2.
        /// </summary>
        static uint Steps(CML600Api api, uint syringe)
        {
            uint steps = 0;
            steps = api.GetRemainingSteps(syringe);
            return steps;
        }

        [Fact]
        public void J1_FindInstrument_ReturnsTheStandInsAddress()
        {
            // Starting from "none" shows that FindInstrument really wrote the address through the
            // ref argument.
            string address = "none";
            Assert.True(mApi.FindInstrument(2, ref address), mApi.StrMsg);
            Assert.Equal("127.0.0.1", address);
        }

        [Fact]
        public void J2_Connect_IsConnected_Disconnect()
        {
            // Uses its own instance so that its connection state and StrMsg do not depend on mApi.
            // A second Connect is expected to succeed with "Already connected!", and a second
            // Disconnect is expected to fail.
            CML600Api api = new CML600Api();
            Assert.True(api.Connect("127.0.0.1"));
            Assert.Equal("Connected to '127.0.0.1' .\n", api.StrMsg);
            Assert.True(api.IsConnected());
            Assert.True(api.Connect("127.0.0.1"));
            Assert.Equal("Already connected!", api.StrMsg);
            Assert.True(api.Disconnect());
            Assert.False(api.IsConnected());
            Assert.False(api.Disconnect());
            Assert.Equal("Can't disconnect because there are no active connections.\n", api.StrMsg);
        }

        [Fact]
        public void J19_ComLinkLog_ReachesTheLogger()
        {
            // The constructor's Connect may already have printed both lines, because WaitFor
            // matches any earlier output.
            Assert.True(mStandIn.WaitFor("Information: Connected to 127.0.0.1:2000.", 5000));
            Assert.True(mStandIn.WaitFor("RegisteredAddress", 5000));
        }

        [Fact]
        public void J3_Initialize_IsReportedByThePumps()
        {
            // Reset clears initialisation. Initialising only syringe 1 leaves the instrument-wide
            // flag false until InitDefault is called.
            Assert.True(mApi.Reset());
            Assert.False(mApi.IsInitialized());
            Assert.False(mApi.IsSyringeInitialized(1));
            Assert.True(mApi.InitSyringeDefault(1));
            Assert.True(mApi.IsSyringeInitialized(1));
            Assert.False(mApi.IsInitialized());
            Assert.True(mApi.InitDefault());
            Assert.True(mApi.IsInitialized());
        }

        [Fact]
        public void J4_Prime()
        {
            Assert.True(mApi.Prime());
            Assert.Equal("Prime complete.", mApi.StrMsg);
        }

        [Fact]
        public void J5_FillAndEmpty_MoveTheChosenSideOnly()
        {
            // The two flags choose left and right. Filling the left side reads back as 100% while
            // the right side stays at 0 steps.
            Assert.True(mApi.Fill(true, false));
            byte percent = 0;
            percent = mApi.GetRemainingPercent(1);
            Assert.Equal(100, percent);
            Assert.Equal(0u, Steps(mApi, 2));
            Assert.True(mApi.Fill(false, true));
            Assert.True(mApi.Empty(true, false));
            Assert.Equal(0u, Steps(mApi, 1));
            Assert.NotEqual(0u, Steps(mApi, 2));
            // When no side is chosen, Fill and Empty are both refused.
            Assert.False(mApi.Fill(false, false));
            Assert.Equal("No syringe is being used.", mApi.StrMsg);
            Assert.False(mApi.Empty(false, false));
        }

        [Fact]
        public void J6_MoveValves_ShowsTheNewPorts()
        {
            byte left = 0, right = 0;
            // "vpos_two" reads back as port 2, so the test expects port names to match whatever
            // their case.
            Assert.True(mApi.MoveValves(true, true, "VPOS_THREE", "vpos_two"));
            left = mApi.GetNumberedPos(1);
            right = mApi.GetNumberedPos(2);
            Assert.Equal(3, left);
            Assert.Equal(2, right);
            // The left flag is false, so only the right valve moves, to port 4.
            Assert.True(mApi.MoveValves(false, true, "VPOS_ONE", "VPOS_FOUR"));
            right = mApi.GetNumberedPos(2);
            Assert.Equal(4, right);
            // An unknown port name is refused, and the message quotes that name.
            Assert.False(mApi.MoveValves(true, false, "VPOS_NINE", "VPOS_ONE"));
            Assert.Contains("VPOS_NINE", mApi.StrMsg);
        }

        [Fact]
        public void J7_SyringeMoves_FollowTheSteps()
        {
            Assert.True(mApi.MoveToStep(1, 1000));
            Assert.Equal(1000u, Steps(mApi, 1));
            Assert.True(mApi.AspirateSteps(1, 200));
            Assert.True(mApi.DispenseSteps(1, 50));
            // Aspirating adds steps and dispensing subtracts them: 1000 + 200 − 50 = 1150.
            Assert.Equal(1150u, Steps(mApi, 1));
            // 1 000 000 nl over 6000 steps: 100 ul is 600 steps.
            Assert.True(mApi.AspirateVolume(1, 100));
            // At 6 steps per µl, 100 µl adds 600 steps and 50 µl removes 300, so 1150 + 600 − 300
            // = 1450.
            Assert.True(mApi.DispenseVolume(1, 50));
            Assert.Equal(1450u, Steps(mApi, 1));
            Assert.True(mApi.MoveToVolume(2, 500));
            // 500 µl × 6 = 3000 steps.
            Assert.Equal(3000u, Steps(mApi, 2));
            // Only the left flag is set, so its 100 µl adds 600 steps (1450 + 600 = 2050) and the
            // right side stays at 3000.
            Assert.True(mApi.MoveSyringes(true, false, 100, 0));
            Assert.Equal(2050u, Steps(mApi, 1));
            Assert.Equal(3000u, Steps(mApi, 2));
            // Only syringes 1 and 2 are accepted; 3 and 0 are refused.
            Assert.False(mApi.MoveToStep(3, 10));
            Assert.False(mApi.AspirateSteps(0, 10));
        }

        [Fact]
        public void J8_MoveAll_MovesValvesAndSyringes()
        {
            // 100 µl and 200 µl become 600 and 1200 steps, and VPOS_IN and VPOS_OUT read back as
            // ports 1 and 2.
            Assert.True(mApi.MoveAll(true, true, true, true, "VPOS_IN", "VPOS_OUT", 100, 200));
            byte left = 0, right = 0;
            left = mApi.GetNumberedPos(1);
            right = mApi.GetNumberedPos(2);
            Assert.Equal(1, left);
            Assert.Equal(2, right);
            Assert.Equal(600u, Steps(mApi, 1));
            Assert.Equal(1200u, Steps(mApi, 2));
            // With every flag false the call is refused with this message, even though the valve
            // names are null.
            Assert.False(mApi.MoveAll(false, false, false, false, null, null, 1, 1));
            Assert.Equal("No Syringe or Valve is being used!", mApi.StrMsg);
        }

        [Fact]
        public void J9_Configuration_IsReadBack()
        {
            Assert.True(mApi.SetConfiguration("VTYPE_3_2", "VTYPE_6_5", 1000, 500), mApi.StrMsg);
            string left = "", right = "";
            uint leftSize = 0, rightSize = 0;
            Assert.True(mApi.GetConfiguration(ref left, ref right, ref leftSize, ref rightSize), mApi.StrMsg);
            Assert.Equal("VTYPE_3_2", left);
            Assert.Equal("VTYPE_6_5", right);
            Assert.Equal(1000u, leftSize);
            Assert.Equal(500u, rightSize);
            // SetSize 250 reads back through GetSize as 250000, a factor of 1000, while
            // GetConfiguration returned the sizes exactly as they were set.
            Assert.True(mApi.SetSize(2, 250));
            uint size = 0;
            size = mApi.GetSize(2);
            Assert.Equal(250000u, size);
            // An unknown valve type makes the whole configuration fail.
            Assert.False(mApi.SetConfiguration("VTYPE_BAD", "VTYPE_6_5", 1, 1));
        }

        [Fact]
        public void J10_ShutDownAndReset_ReachTheInstrument()
        {
            // Both jobs are checked through the simulator's printed lines rather than through any
            // value the API returns.
            Assert.True(mApi.ShutDown());
            Assert.True(mStandIn.WaitFor("instrument: shut down", 5000));
            Assert.True(mApi.Reset());
            Assert.True(mStandIn.WaitFor("instrument: reset", 5000));
        }

        [Fact]
        public void J11_SyringeSettings_AreReadBack()
        {
            uint value = 0, min = 0, max = 0;
            Assert.True(mApi.SetVelocity(2, 2000));
            value = mApi.GetVelocity(2);
            Assert.Equal(2000u, value);
            Assert.True(mApi.SetBackOffSteps(1, 12));
            value = mApi.GetBackOffSteps(1);
            Assert.Equal(12u, value);
            Assert.True(mApi.SetReturnSteps(2, 7));
            value = mApi.GetReturnSteps(2);
            Assert.Equal(7u, value);
            Assert.True(mApi.GetValidVelocityRange(1, ref min, ref max));
            Assert.True(min < max);
            // One step per second above the reported maximum is refused.
            Assert.False(mApi.SetVelocity(1, max + 1));
        }

        [Fact]
        public void J12_Status_IsTheStandInsState()
        {
            uint stroke = 0;
            byte percent = 0;
            stroke = mApi.GetStrokeLength(1);
            // Moving to a quarter of the stroke, for example 1500 of 6000 steps, is expected to
            // read back as 25 percent.
            Assert.True(mApi.MoveToStep(1, stroke / 4));
            percent = mApi.GetRemainingPercent(1);
            Assert.Equal(25, percent);
        }

        [Fact]
        public void J14_Refusal_ComesBackAsTheInstrumentsErrorText()
        {
            // The refusal text names both the error and the part where it occurred.
            Assert.False(mApi.DispenseSteps(1, 999999999));
            Assert.Equal("The error 'Axis did not reach the expected position' occurred at 'ML600.LeftPump.Syringe.Axis'", mApi.StrMsg);
            // After Reset the syringes are no longer initialised, so a move on syringe 2 is
            // refused with the order error. The next test's constructor initialises again.
            Assert.True(mApi.Reset());
            Assert.False(mApi.AspirateSteps(2, 1));
            Assert.Equal("The error 'Must initialize the syringe in the correct order' occurred at 'ML600.RightPump.Syringe'", mApi.StrMsg);
        }
    }
}
