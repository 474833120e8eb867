/*
 * Holds fixed protocol values for talking to firmware objects: well-known addresses, object-id
 * ranges, interface and method ids, parameter type tables and system event codes. Every class here
 * has a private constructor, so all of it is reached through static members and constants. Each
 * method class pairs a method id with positions into the response's return array, plus an
 * IsValidResponse check that only compares the array length with the expected count. FirmwareTypes
 * keeps three parallel arrays indexed by one type code, so a code gives a name, a Parameter type
 * and a Direction from the same position.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// This class contains the service constant definition.
    /// </summary>
    public class FirmwareConstants2
    {
        /// <summary>
        /// Private so the class cannot be instantiated; callers only read its static fields and
        /// nested classes.
        /// </summary>
        private FirmwareConstants2()
        {
        }

        /// <summary>
        /// The constructor takes module, node and object in that order, as
        /// CreateDeregistrationPacket's call shows, so this is module 0x0002, node 0, object
        /// 0xFFFF.
        /// </summary>
        public static readonly HarpAddress PcBridge =
            new HarpAddress( 0x0002, 0x0000, 0xFFFF );

        public static readonly HarpAddress RegistrationServer =
            new HarpAddress( 0x0000, 0x0000, 0xFFFE );

        /// <summary>
        /// Object 0xBF00 is 48896, which lies below CpuObjectIDMin (49152), so
        /// IsCpuId(RootObject.ObjectID) returns false.
        /// </summary>
        public static readonly HarpAddress RootObject =
            new HarpAddress( 0x0001, 0x0001, 0xBF00 );

        /// <summary>
        /// Splits the 16-bit object id space into bands that follow one another: 49151 sits just
        /// below the CPU band, and the CPU band 49152–53247 (0xC000–0xCFFF) is split into a
        /// disconnect-required part 49152–49407 (its first 256 ids) and a not-required part
        /// 49408–53247. The proxy band 53248–65533 starts right after it, which leaves 65534 and
        /// 65535 in no band.
        /// </summary>
        public class ObjectIds
        {
            private const ushort HoiSystemEventDispatcherObjectID = 
                49151;
            private const ushort CpuObjectIDMin =
                49152;
            private const ushort CpuObjectIDMax =
                53247;
            private const ushort CpuObjectIDDisconnectRequiredMin =
                49152;
            private const ushort CpuObjectIDDisconnectRequiredMax =
                49407;
            private const ushort CpuObjectIDDisconnectNotRequiredMin =
                49408;
            private const ushort CpuObjectIDDisconnectNotRequiredMax =
                53247;
            private const ushort HoiProxiyObjectIDMin =
                53248;
            private const ushort HoiProxiyObjectIDMax =
                65533;

            private ObjectIds()
            {
            }

            /// <summary>
            /// Both bounds are inclusive: 49152 and 53247 give true, while 49151 and 53248 give
            /// false.
            /// </summary>
            public static bool IsCpuId( ushort id )
            {
                Boolean retVal = false;

                if ( ( id >= CpuObjectIDMin ) && ( id <= CpuObjectIDMax ) )
                {
                    retVal = true;
                }

                return retVal;
            }

            /// <summary>
            /// Only the first 256 CPU ids give true. For example, 49407 gives true and 49408 gives
            /// false, and any id outside the CPU band also gives false.
            /// </summary>
            public static bool RequiresDisconnect( ushort id )
            {
                Boolean retVal = false;

                if ( ( id >= CpuObjectIDDisconnectRequiredMin ) && ( id <= CpuObjectIDDisconnectRequiredMax ) )
                {
                    retVal = true;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Interface 0 groups the methods nested below. In each of them, Method is the method id
        /// and the other public constants are zero-based positions in the returned parameter array.
        /// </summary>
        public class DefaultMethodsInterface
        {
            public const byte InterfaceID = 0x00;

            private DefaultMethodsInterface()
            {
            }

            public class GetObjectInformation
            {
                /// <summary>
                /// Name, Version, NumberOfMethods and NumberOfSubObjects are positions 0 to 3, one
                /// for each of the four entries that IsValidResponse requires.
                /// </summary>
                public const UInt16 Method = 0x0001;
                public const UInt16 Name = 0x0000;
                public const UInt16 Version = 0x0001;
                public const UInt16 NumberOfMethods = 0x0002;
                public const UInt16 NumberOfSubObjects = 0x0003;

                private const UInt16 NumberOfReturnParameters = 0x0004;

                /// <summary>
                /// With no modifier this constructor is private by default, so this class and the
                /// other method classes below cannot be instantiated either.
                /// </summary>
                GetObjectInformation()
                {
                }

                /// <summary>
                /// Checks only the count, not the types of the elements. The literal 4 must match
                /// NumberOfReturnParameters if the response layout changes, and a null array throws
                /// a NullReferenceException here.
                /// </summary>
                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 4 );
                }
            }

            public class GetMethodInformation
            {
                public const UInt16 Method = 0x0002;
                /// <summary>
                /// Inside this class the name InterfaceID refers to this Int32 position 0, not to
                /// the outer byte interface id.
                /// </summary>
                public const Int32 InterfaceID = 0x00000000;
                public const Int32 Action = 0x00000001;
                public const Int32 ActionID = 0x00000002;
                public const Int32 MethodName = 0x00000003;
                public const Int32 ParameterTypes = 0x00000004;
                public const Int32 ParameterNames = 0x00000005;

                private const Int32 NumberOfReturnParameters = 0x00000006;

                GetMethodInformation()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    // Accepts exactly six entries, at positions InterfaceID (0) through
                    // ParameterNames (5).
                    return ( returnParams.Length == 6 );
                }
            }

            public class GetSubobjectInformation
            {
                public const UInt16 Method = 0x0003;

                /// <summary>
                /// Positions 0, 1 and 2 follow the same module, node, object order as the
                /// HarpAddress constructor.
                /// </summary>
                public const Int32 ModuleID = 0x00000000;
                public const Int32 NodeID = 0x00000001;
                public const Int32 ObjectID = 0x00000002;
                private const Int32 NumberOfReturnParameters = 0x00000003;

                GetSubobjectInformation()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    // Accepts exactly three entries, one for each of ModuleID, NodeID and
                    // ObjectID.
                    return ( returnParams.Length == 3 );
                }
            }

        }

        public class FirmwareTypes
        {
            private FirmwareTypes()
            {
            }

            /// <summary>
            /// RetVal is 10, not 4, so the values are not consecutive and a Direction cannot be
            /// derived from a code's position within its group of four.
            /// </summary>
            public enum Direction
            {
                None = 0,
                In = 1,
                Out = 2,
                InOut = 3,
                RetVal = 10,
            }

            /// <summary>
            /// There are 74 codes, 0 to 73. Code 0 is VOID. Codes 1–32 form four blocks of eight
            /// scalar and UINT8_ARRAY types, one block per direction, so code 12 is UINT16 and code
            /// 13 is INT32. From code 33 on, each type takes four codes in the direction order In,
            /// InOut, Out, RetVal, except STRUCT_END, which has the single code 65. For example,
            /// code 50 is INT32_ARRAY with InOut.
            /// </summary>
            static public String[] mHoiParameterTypeNames = new String[] {
            "VOID",
            "INT8",
            "UINT8",
            "INT16",
            "UINT16",
            "INT32",
            "UINT32",
            "STRING",
            "UINT8_ARRAY",
            "INT8",
            "UINT8",
            "INT16",
            "UINT16",
            "INT32",
            "UINT32",
            "STRING",
            "UINT8_ARRAY",
            "INT8",
            "UINT8",
            "INT16",
            "UINT16",
            "INT32",
            "UINT32",
            "STRING",
            "UINT8_ARRAY",
            "INT8",
            "UINT8",
            "INT16",
            "UINT16",
            "INT32",
            "UINT32",
            "STRING",
            "UINT8_ARRAY",
            "BOOL",
            "BOOL",
            "BOOL",
            "BOOL",
            "INT8_ARRAY",
            "INT8_ARRAY",
            "INT8_ARRAY",
            "INT8_ARRAY",
            "INT16_ARRAY",
            "INT16_ARRAY",
            "INT16_ARRAY",
            "INT16_ARRAY",
            "UINT16_ARRAY",
            "UINT16_ARRAY",
            "UINT16_ARRAY",
            "UINT16_ARRAY",
            "INT32_ARRAY",
            "INT32_ARRAY",
            "INT32_ARRAY",
            "INT32_ARRAY",
            "UINT32_ARRAY",
            "UINT32_ARRAY",
            "UINT32_ARRAY",
            "UINT32_ARRAY",
            "STRUCT",
            "STRUCT",
            "STRUCT",
            "STRUCT",
            "STRUCT_ARRAY",
            "STRUCT_ARRAY",
            "STRUCT_ARRAY",
            "STRUCT_ARRAY",
            "STRUCT_END",
            "BOOL_ARRAY",
            "BOOL_ARRAY",
            "BOOL_ARRAY",
            "BOOL_ARRAY",
            "HCRESULT",
            "HCRESULT",
            "HCRESULT",
            "HCRESULT",
            };

            /// <summary>
            /// Stays aligned entry for entry with the name table. The STRUCT, STRUCT_ARRAY and
            /// STRUCT_END codes 57–65 all map to Void, so a Parameter type alone cannot tell those
            /// codes apart. Any code of 74 or above is out of range and throws an
            /// IndexOutOfRangeException in all three tables.
            /// </summary>
            static public Parameter.ParameterTypes[] mParameterTypes = new Parameter.ParameterTypes[] {
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Int8Bit,
            Parameter.ParameterTypes.UInt8Bit,
            Parameter.ParameterTypes.Int16Bit,
            Parameter.ParameterTypes.UInt16Bit,
            Parameter.ParameterTypes.Int32Bit,
            Parameter.ParameterTypes.UInt32Bit,
            Parameter.ParameterTypes.String,
            Parameter.ParameterTypes.UInt8Array,
            Parameter.ParameterTypes.Int8Bit,
            Parameter.ParameterTypes.UInt8Bit,
            Parameter.ParameterTypes.Int16Bit,
            Parameter.ParameterTypes.UInt16Bit,
            Parameter.ParameterTypes.Int32Bit,
            Parameter.ParameterTypes.UInt32Bit,
            Parameter.ParameterTypes.String,
            Parameter.ParameterTypes.UInt8Array,
            Parameter.ParameterTypes.Int8Bit,
            Parameter.ParameterTypes.UInt8Bit,
            Parameter.ParameterTypes.Int16Bit,
            Parameter.ParameterTypes.UInt16Bit,
            Parameter.ParameterTypes.Int32Bit,
            Parameter.ParameterTypes.UInt32Bit,
            Parameter.ParameterTypes.String,
            Parameter.ParameterTypes.UInt8Array,
            Parameter.ParameterTypes.Int8Bit,
            Parameter.ParameterTypes.UInt8Bit,
            Parameter.ParameterTypes.Int16Bit,
            Parameter.ParameterTypes.UInt16Bit,
            Parameter.ParameterTypes.Int32Bit,
            Parameter.ParameterTypes.UInt32Bit,
            Parameter.ParameterTypes.String,
            Parameter.ParameterTypes.UInt8Array,
            Parameter.ParameterTypes.Bool,
            Parameter.ParameterTypes.Bool,
            Parameter.ParameterTypes.Bool,
            Parameter.ParameterTypes.Bool,
            Parameter.ParameterTypes.Int8Array,
            Parameter.ParameterTypes.Int8Array,
            Parameter.ParameterTypes.Int8Array,
            Parameter.ParameterTypes.Int8Array,
            Parameter.ParameterTypes.Int16Array,
            Parameter.ParameterTypes.Int16Array,
            Parameter.ParameterTypes.Int16Array,
            Parameter.ParameterTypes.Int16Array,
            Parameter.ParameterTypes.UInt16Array,
            Parameter.ParameterTypes.UInt16Array,
            Parameter.ParameterTypes.UInt16Array,
            Parameter.ParameterTypes.UInt16Array,
            Parameter.ParameterTypes.Int32Array,
            Parameter.ParameterTypes.Int32Array,
            Parameter.ParameterTypes.Int32Array,
            Parameter.ParameterTypes.Int32Array,
            Parameter.ParameterTypes.UInt32Array,
            Parameter.ParameterTypes.UInt32Array,
            Parameter.ParameterTypes.UInt32Array,
            Parameter.ParameterTypes.UInt32Array,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.Void,
            Parameter.ParameterTypes.BoolArray,
            Parameter.ParameterTypes.BoolArray,
            Parameter.ParameterTypes.BoolArray,
            Parameter.ParameterTypes.BoolArray,
            Parameter.ParameterTypes.HcResult,
            Parameter.ParameterTypes.HcResult,
            Parameter.ParameterTypes.HcResult,
            Parameter.ParameterTypes.HcResult,
            };

            /// <summary>
            /// Gives the direction for each code. For example, code 13 is UINT16 in the name table
            /// and InOut here, and code 65 is STRUCT_END with None.
            /// </summary>
            static public Direction[] mHoiParameterTypeAttributes = new Direction[] {
            Direction.None,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.In,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.InOut,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.Out,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.None,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            Direction.In,
            Direction.InOut,
            Direction.Out,
            Direction.RetVal,
            };
        }

        /// <summary>
        /// Interface 1. Each nested method class carries a MethodId, the Hoi2Action to send it with
        /// (StatusRequest for the queries, CommandRequest for the download steps) and a
        /// return-count check.
        /// </summary>
        public class CpuInterface
        {
            public const byte InterfaceID = 0x01;

            private CpuInterface()
            {
            }

            /// <summary>
            /// The response has two entries: BufferSize at position 0 and FileFilter at position 1.
            /// </summary>
            public class DownloadInfo
            {
                public const UInt16 MethodId = 0x0001;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.StatusRequest;

                public const UInt16 BufferSize = 0x0000;
                public const UInt16 FileFilter = 0x0001;
                private const UInt16 NumberOfReturnParameters = 0x0002;

                DownloadInfo()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 2 );
                }
            }

            /// <summary>
            /// No return values are expected, so only an empty array passes IsValidResponse.
            /// </summary>
            public class DownloadInitiate
            {
                public const UInt16 MethodId = 0x0002;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.CommandRequest;

                private const UInt16 NumberOfReturnParameters = 0x0000;

                DownloadInitiate()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 0 );
                }
            }

            /// <summary>
            /// Also expects an empty return array, like DownloadInitiate.
            /// </summary>
            public class DownloadWrite
            {
                public const UInt16 MethodId = 0x0003;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.CommandRequest;

                private const UInt16 NumberOfReturnParameters = 0x0000;

                DownloadWrite()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 0 );
                }
            }

            /// <summary>
            /// Also expects an empty return array.
            /// </summary>
            public class DownloadComplete
            {
                public const UInt16 MethodId = 0x0004;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.CommandRequest;

                private const UInt16 NumberOfReturnParameters = 0x0000;

                DownloadComplete()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 0 );
                }
            }

            /// <summary>
            /// The single returned value is at position VersionParam (0).
            /// </summary>
            public class Version
            {
                public const UInt16 MethodId = 0x0005;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.StatusRequest;

                public const UInt16 VersionParam = 0x0000;
                private const UInt16 NumberOfReturnParameters = 0x0001;

                Version()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 1 );
                }
            }

            /// <summary>
            /// The single returned value is at position InBoot (0).
            /// </summary>
            public class IsInBoot
            {
                public const UInt16 MethodId = 0x0006;
                public const HoiPacket2Constants.Hoi2Action Action = HoiPacket2Constants.Hoi2Action.StatusRequest;

                public const UInt16 InBoot = 0x0000;
                private const UInt16 NumberOfReturnParameters = 0x0001;

                IsInBoot()
                {
                }

                public static Boolean IsValidResponse( Object[] returnParams )
                {
                    return ( returnParams.Length == 1 );
                }
            }

        }

        /// <summary>
        /// Event codes run from 0x0001 to 0x000A without gaps, and none of them is 0.
        /// </summary>
        public class SystemEvents
        {
            public const UInt16 Aborting = 0x0001;
            public const UInt16 Aborted = 0x0002;
            public const UInt16 PauseRequest = 0x0003;
            public const UInt16 Pausing = 0x0004;
            public const UInt16 Paused = 0x0005;
            public const UInt16 PauseResume = 0x0006;
            public const UInt16 ToBoot = 0x0007;
            public const UInt16 InBoot = 0x0008;
            public const UInt16 ToRunTime = 0x0009;
            public const UInt16 InRunTime = 0x000A;

            private SystemEvents()
            {
            }
        }

    }
}
