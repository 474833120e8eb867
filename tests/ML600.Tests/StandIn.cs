/*
 * Starts the simulator executable under mono once for each test collection, keeps its standard
 * output lines, and lets tests wait for a given text. Parallel runs are disabled for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ML600.Tests
{
    /// <summary>Runs the instrument stand-in (stubs/ML600Simulator) as its own process for a test collection.</summary>
    public sealed class StandIn : IDisposable
    {
        readonly Process mProcess;
        readonly List<string> mOutput = new List<string>();

        public StandIn()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ML600Simulator.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            mProcess = Process.Start(info);
            // The handler runs on another thread, so the list is locked. A null line marks the end
            // of output.
            mProcess.OutputDataReceived += (s, e) => { if (e.Data != null) lock (mOutput) mOutput.Add(e.Data); };
            mProcess.BeginOutputReadLine();
            // Waits up to 20 seconds for the simulator to report that it is listening. The result
            // is ignored.
            WaitFor("listening", 20000);
        }

        /// <summary>Waits until the stand-in has printed a line containing the text.</summary>
        public bool WaitFor(string text, int milliseconds)
        {
            // Polls every 50 ms across all output since start. A limit of 0 or less returns false
            // without looking.
            for (int waited = 0; waited < milliseconds; waited += 50)
            {
                lock (mOutput)
                {
                    if (mOutput.Exists(line => line.Contains(text)))
                        return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        public void Dispose()
        {
            // The process may have exited already, in which case Kill throws
            // InvalidOperationException.
            try { mProcess.Kill(); } catch (InvalidOperationException) { }
            mProcess.WaitForExit(5000);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn> { }
}
