// Part of the ML600 stand-in (stubs/ML600Simulator): a small model of the instrument's object
// tree and of its two pumps. Every answer is computed from this state and the request.
using System;
using System.Collections.Generic;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;

namespace ML600Simulator
{
    /// <summary>A refusal by the instrument: the HOI exception's result code and the part that raised it.</summary>
    class InstrumentException : Exception
    {
        internal InstrumentException(HcResult result, HarpAddress source, string message) : base(message)
        {
            Result = result;
            Source = source;
        }
        internal HcResult Result { get; private set; }
        internal new HarpAddress Source { get; private set; }
    }

    delegate object[] MethodBody(object[] args);

    class Method
    {
        internal byte Interface;
        internal HoiPacket2Constants.Hoi2Action Action;
        internal ushort Id;
        internal string Name;
        internal string Types;
        internal string ParameterNames;
        internal MethodBody Body;
    }

    /// <summary>One object of the tree, at module 1, node 1 and its own object id.</summary>
    class Part
    {
        internal readonly ushort Id;
        internal readonly string Name;
        internal readonly List<Part> Children = new List<Part>();
        internal readonly List<Method> Methods = new List<Method>();

        internal Part(ushort id, string name)
        {
            Id = id;
            Name = name;
        }

        internal HarpAddress Address
        {
            get { return new HarpAddress(1, 1, Id); }
        }

        internal Part Add(Part child)
        {
            Children.Add(child);
            return child;
        }

        // Parameter type codes of the firmware type table: In 1..8, Out 17..24, RetVal 25..32, BOOL 33..36.
        internal const char U8 = (char)2, I32 = (char)5, U32 = (char)6, Str = (char)7, Bytes = (char)8, Bool = (char)33;
        internal const char RetU8 = (char)26, RetI32 = (char)29, RetU32 = (char)30, RetStr = (char)31, RetBool = (char)36, OutI32 = (char)21, OutU32 = (char)22, OutStr = (char)23;

        internal void Get(ushort id, string name, string types, string names, MethodBody body)
        {
            Methods.Add(new Method { Interface = 1, Action = HoiPacket2Constants.Hoi2Action.StatusRequest, Id = id, Name = name, Types = types, ParameterNames = names, Body = body });
        }

        internal void Act(ushort id, string name, string types, string names, MethodBody body)
        {
            Methods.Add(new Method { Interface = 1, Action = HoiPacket2Constants.Hoi2Action.CommandRequest, Id = id, Name = name, Types = types, ParameterNames = names, Body = body });
        }
    }

    /// <summary>A syringe and its valve.</summary>
    class Pump
    {
        internal const uint StrokeSteps = 6000;

        internal readonly Part Syringe, SyringeAxis, Valve;
        internal bool Initialized;
        internal uint Position;          // steps drawn in, 0 = empty, StrokeSteps = full
        internal uint SizeNl = 1000000;
        internal uint Velocity = 1000, BackOffSteps = 0, ReturnSteps = 0;
        internal byte ValveType = 2, ValvePosition = 1;

        internal Pump(Part syringe, Part syringeAxis, Part valve)
        {
            Syringe = syringe;
            SyringeAxis = syringeAxis;
            Valve = valve;
        }

        /// <summary>The signed number of steps that moves a signed volume in nanolitres.</summary>
        internal long Steps(long volumeNl)
        {
            return volumeNl * StrokeSteps / Math.Max(1u, SizeNl);
        }

        /// <summary>Moves the plunger by a signed number of steps: positive draws in, negative pushes out.</summary>
        internal void Move(long steps)
        {
            if (!Initialized)
                throw new InstrumentException((HcResult)0x0F03, Syringe.Address, Syringe.Name + " is not initialized");
            long target = Position + steps;
            if (target < 0 || target > StrokeSteps)
                throw new InstrumentException((HcResult)0x0F07, SyringeAxis.Address, string.Format("move to step {0} is outside 0..{1}", target, StrokeSteps));
            Position = (uint)target;
        }

        internal void MoveTo(long step)
        {
            Move(step - Position);
        }

        internal void MoveValve(byte named)
        {
            if (named == 0)
                return;
            if (named > 11)
                throw new InstrumentException((HcResult)0x0F02, Valve.Address, "no valve position " + named);
            // The named inlet, outlet and extra ports sit on the numbered ports 1, 2 and 3.
            ValvePosition = named > 8 ? (byte)(named - 8) : named;
        }
    }

    class Instrument
    {
        readonly Dictionary<ushort, Part> mParts = new Dictionary<ushort, Part>();
        readonly Part mRoot;
        internal readonly Pump Left, Right;
        byte mInstrumentType = 0, mSavedType = 0;
        readonly uint[] mSavedSize = new uint[2];
        readonly byte[] mSavedValveType = new byte[2];
        string mMethodName = "";

        internal Instrument()
        {
            mRoot = Register(null, 0xBF00, "ML600");
            mRoot.Act(5, "ShutDown", "", "", a => Log("shut down"));
            mRoot.Act(6, "Reset", "", "", a => { Log("reset"); Left.Initialized = Right.Initialized = false; return None; });

            // The main CPU's download needs a reconnect (its transition is announced as
            // transitioning); the FPGA's and the method CPU's do not.
            AddCpu(Register(mRoot, 0xC000, "MainCpu"), 7);
            AddCpu(Register(mRoot, 0xC101, "FpgaCpu"), 8);
            AddCpu(Register(mRoot, 0xC100, "LuaCpu"), 8);
            Part communications = Register(mRoot, 5, "Communications");
            Part ethernet = Register(communications, 6, "Ethernet");
            ethernet.Get(1, "GetMacAddress", Part.RetStr.ToString(), "MacAddress", a => new object[] { "00:11:22:33:44:55" });
            ethernet.Get(2, "GetDhcpEnable", Part.RetBool.ToString(), "EnableDHCP", a => new object[] { false });
            ethernet.Get(3, "GetDhcpTimeout", Part.RetI32.ToString(), "Timeout", a => new object[] { 0 });

            Part pumps = Register(mRoot, 80, "Pumps");
            Left = AddPump(Register(mRoot, 256, "LeftPump"));
            Right = AddPump(Register(mRoot, 272, "RightPump"));
            pumps.Act(1, "InitializeDefault", "", "", a => { foreach (Pump p in Both) { p.Initialized = true; p.Position = 0; } return Log("pumps initialized"); });
            pumps.Get(3, "AreInitialized", Part.RetBool.ToString(), "Initialized", a => new object[] { Left.Initialized && Right.Initialized });
            pumps.Act(4, "AspirateFromPorts", new string(new[] { Part.I32, Part.I32, Part.U8, Part.U8 }), "VolumeNlLeft,VolumeNlRight,eNamedPositionLeft,eNamedPositionRight", a =>
            {
                Pump[] sides = Both;
                for (int i = 0; i < 2; i++)
                {
                    sides[i].MoveValve((byte)a[2 + i]);
                    int volume = (int)a[i];
                    if (volume != 0)
                        sides[i].Move(sides[i].Steps(volume));
                }
                return None;
            });
            pumps.Act(8, "PrimeDefault", "", "", a =>
            {
                foreach (Pump p in Both) { p.MoveTo(Pump.StrokeSteps); p.MoveTo(0); }
                return Log("primed");
            });
            pumps.Act(11, "SaveConfigToNvRam", "", "", a =>
            {
                for (int i = 0; i < 2; i++) { mSavedSize[i] = Both[i].SizeNl; mSavedValveType[i] = Both[i].ValveType; }
                return Log("pump configuration saved");
            });

            Register(mRoot, 288, "FrontPanel");
            Part executer = Register(mRoot, 290, "MethodExecuter");
            executer.Get(9, "GetMethodName", Part.RetStr.ToString(), "MethodName", a => new object[] { mMethodName });
            executer.Act(10, "SetMethodName", Part.Str.ToString(), "MethodName", a => { mMethodName = (string)a[0]; return None; });
            Register(mRoot, 291, "Io");
            Register(mRoot, 292, "Test");

            Part nv = Register(mRoot, 304, "NVConfiguration");
            nv.Act(1, "SaveConfiguration", "", "", a => { mSavedType = mInstrumentType; return Log("configuration saved"); });
            nv.Act(2, "LoadConfiguration", "", "", a =>
            {
                mInstrumentType = mSavedType;
                for (int i = 0; i < 2; i++) { Both[i].SizeNl = mSavedSize[i]; Both[i].ValveType = mSavedValveType[i]; }
                return Log("configuration loaded");
            });
            nv.Get(5, "GetInstrumentType", Part.RetU8.ToString(), "eInstrumentType", a => new object[] { mInstrumentType });
            ushort[] sides = { 320, 336 };
            string[] sideNames = { "NVLeftPumpConfiguration", "NVRightPumpConfiguration" };
            for (int i = 0; i < 2; i++)
            {
                Part pump = Register(nv, sides[i], sideNames[i]);
                Register(pump, (ushort)(sides[i] + 1), "NVSyringeConfiguration");
                Part valve = Register(pump, (ushort)(sides[i] + 2), "NVValveConfiguration");
                Register(valve, (ushort)(sides[i] + 3), "NVValveCalibration");
            }
            Register(nv, 352, "NVPoeConfiguration");

            for (int i = 0; i < 2; i++) { mSavedSize[i] = Both[i].SizeNl; mSavedValveType[i] = Both[i].ValveType; }
        }

        static readonly object[] None = new object[0];

        Session mCaller;

        /// <summary>Queues a system event of a part, sent to the caller after the reply.</summary>
        void Raise(Part part, ushort eventId)
        {
            mCaller.Events.Add(new KeyValuePair<HarpAddress, HoiPacket2>(part.Address,
                new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent, eventId, null, null)));
        }

        /// <summary>
        /// A CPU takes a file in buffers and afterwards reports the file's first line as its version.
        /// Event 7 or 8 announces the move to boot for the download, event 10 the return to the runtime.
        /// </summary>
        void AddCpu(Part cpu, ushort toBootEvent)
        {
            string version = cpu.Name + " 1.0";
            System.IO.MemoryStream received = null;
            cpu.Get(1, "DownloadInfo", new string(new[] { Part.OutI32, Part.OutStr }), "BufferSize,FileNameTemplate", a => new object[] { 256, "*.*" });
            cpu.Act(2, "DownloadInitiate", "", "", a =>
            {
                received = new System.IO.MemoryStream();
                Raise(cpu, toBootEvent);
                return Log(cpu.Name + " download initiated");
            });
            cpu.Act(3, "DownloadWrite", Part.Bytes.ToString(), "DownloadData", a =>
            {
                byte[] data = (byte[])a[0];
                received.Write(data, 0, data.Length);
                return None;
            });
            cpu.Act(4, "DownloadComplete", Part.Bool.ToString(), "Success", a =>
            {
                byte[] file = received.ToArray();
                if ((bool)a[0])
                {
                    string text = Encoding.ASCII.GetString(file);
                    int end = text.IndexOfAny(new[] { '\r', '\n' });
                    string firstLine = (end < 0 ? text : text.Substring(0, end)).Trim();
                    if (firstLine.Length == 0)
                        throw new InstrumentException(HcResult.GenericInvalidData, cpu.Address, cpu.Name + " refused a file with no version line");
                    version = firstLine;
                }
                Log(string.Format("{0} received {1} bytes, version now '{2}'", cpu.Name, file.Length, version));
                Raise(cpu, 10);
                return None;
            });
            cpu.Get(5, "Version", Part.OutStr.ToString(), "FirmwareVersion", a => new object[] { version });
            cpu.Get(6, "IsInBoot", Part.RetBool.ToString(), "InBoot", a => new object[] { false });
        }

        Pump[] Both
        {
            get { return new[] { Left, Right }; }
        }

        static object[] Log(string what)
        {
            Console.WriteLine("instrument: " + what);
            return None;
        }

        Part Register(Part parent, ushort id, string name)
        {
            Part part = new Part(id, name);
            mParts[id] = part;
            if (parent != null)
                parent.Add(part);
            return part;
        }

        Pump AddPump(Part pumpPart)
        {
            ushort id = pumpPart.Id;
            Part syringe = Register(pumpPart, (ushort)(id + 1), "Syringe");
            Part syringeAxis = Register(syringe, (ushort)(id + 2), "Axis");
            Part valve = Register(pumpPart, (ushort)(id + 3), "Valve");
            Register(valve, (ushort)(id + 4), "Axis");
            Pump p = new Pump(syringe, syringeAxis, valve);

            string u32 = Part.U32.ToString(), retU32 = Part.RetU32.ToString();
            syringe.Act(1, "InitializeDefault", "", "", a => { p.Initialized = true; p.Position = 0; return None; });
            syringe.Get(3, "IsInitialized", Part.RetBool.ToString(), "Initialized", a => new object[] { p.Initialized });
            syringe.Act(4, "DispenseVolume", u32, "Volume", a => { p.Move(-p.Steps((uint)a[0])); return None; });
            syringe.Act(5, "AspirateVolume", u32, "Volume", a => { p.Move(p.Steps((uint)a[0])); return None; });
            syringe.Act(8, "DispenseSteps", u32, "Steps", a => { p.Move(-(long)(uint)a[0]); return None; });
            syringe.Act(9, "AspirateSteps", u32, "Steps", a => { p.Move((uint)a[0]); return None; });
            syringe.Act(10, "MoveToVolume", Part.I32.ToString(), "Volume", a => { p.MoveTo(p.Steps((int)a[0])); return None; });
            syringe.Act(12, "MoveToStep", u32, "Step", a => { p.MoveTo((uint)a[0]); return None; });
            syringe.Act(13, "Fill", "", "", a => { p.MoveTo(Pump.StrokeSteps); return None; });
            syringe.Act(14, "Empty", "", "", a => { p.MoveTo(0); return None; });
            syringe.Get(21, "GetRemainingPercent", Part.RetU8.ToString(), "Percent", a => new object[] { (byte)(p.Position * 100 / Pump.StrokeSteps) });
            syringe.Get(22, "GetRemainingSteps", retU32, "Steps", a => new object[] { p.Position });
            syringe.Get(24, "GetStrokeLength", retU32, "Steps", a => new object[] { Pump.StrokeSteps });
            syringe.Act(25, "SetBackOffSteps", u32, "Steps", a => { p.BackOffSteps = (uint)a[0]; return None; });
            syringe.Get(26, "GetBackOffSteps", retU32, "Steps", a => new object[] { p.BackOffSteps });
            syringe.Act(39, "SetReturnSteps", u32, "Steps", a => { p.ReturnSteps = (uint)a[0]; return None; });
            syringe.Get(40, "GetReturnSteps", retU32, "Steps", a => new object[] { p.ReturnSteps });
            syringe.Act(41, "SetSize", u32, "VolumeNl", a => { p.SizeNl = (uint)a[0]; return None; });
            syringe.Get(42, "GetSize", retU32, "VolumeNl", a => new object[] { p.SizeNl });
            syringe.Act(70, "SetVelocity", u32, "Velocity", a =>
            {
                uint v = (uint)a[0];
                if (v < 10 || v > 10000)
                    throw new InstrumentException(HcResult.GenericInvalidParameter, syringe.Address, "velocity " + v + " is outside 10..10000");
                p.Velocity = v;
                return None;
            });
            syringe.Get(71, "GetVelocity", retU32, "Velocity", a => new object[] { p.Velocity });
            syringe.Get(72, "GetValidVelocityRange", new string(new[] { Part.OutU32, Part.OutU32 }), "Min,Max", a => new object[] { 10u, 10000u });

            valve.Act(6, "MoveNamed", Part.U8.ToString(), "eNamedPosition", a => { p.MoveValve((byte)a[0]); return None; });
            valve.Get(13, "GetNumberedPos", Part.RetU8.ToString(), "Position", a => new object[] { p.ValvePosition });
            valve.Act(34, "SetType", Part.U8.ToString(), "eValveType", a => { p.ValveType = (byte)a[0]; return None; });
            valve.Get(35, "GetType", Part.RetU8.ToString(), "eValveType", a => new object[] { p.ValveType });
            return p;
        }

        /// <summary>Runs one HOI request on the part at the destination address.</summary>
        internal object[] Call(HarpAddress destination, byte interfaceId, ushort actionId, object[] args, Session session)
        {
            lock (this)
            {
                mCaller = session;
                Part part;
                if (destination.ModuleID != 1 || destination.NodeID != 1 || !mParts.TryGetValue(destination.ObjectID, out part))
                    throw new InstrumentException(HcResult.NetworkNoDestination, destination, "no object at " + destination);

                if (interfaceId == 0)
                {
                    switch (actionId)
                    {
                        case 1:
                            return new object[] { part.Name, "1.0", (uint)part.Methods.Count, (ushort)part.Children.Count };
                        case 2:
                            Method m = part.Methods[(int)Convert.ToUInt32(args[0])];
                            return new object[] { m.Interface, (byte)m.Action, m.Id, m.Name, m.Types, m.ParameterNames };
                        case 3:
                            Part child = part.Children[Convert.ToUInt16(args[0])];
                            return new object[] { (ushort)1, (ushort)1, child.Id };
                    }
                }
                foreach (Method m in part.Methods)
                {
                    if (m.Interface == interfaceId && m.Id == actionId)
                        return m.Body(args);
                }
                StringBuilder text = new StringBuilder();
                foreach (object arg in args)
                    text.Append(' ').Append(arg.GetType().Name).Append(' ').Append(arg);
                throw new InstrumentException(HcResult.NetworkInvalidAction, destination,
                    string.Format("{0} has no method {1}.{2}{3}", part.Name, interfaceId, actionId, text));
            }
        }
    }
}
