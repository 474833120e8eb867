namespace Quasavel.ML600
{
    /// <summary>
    /// HOI interface ids of an instrument object. The default methods (ObjectInfo, MethodInfo,
    /// SubObjectInfo) are on interface 0; the object's own methods are on interface 1.
    /// </summary>
    public enum HarpInterfaceIds : byte
    {
        CORE_OBJECT_AUTOMATION = 0x00,
        OBJECT = 0x01
    }

    /// <summary>
    /// Ids of the default methods that every object answers.
    /// </summary>
    public static class HOILiteDefaultMethodsInterface
    {
        public const byte InterfaceID = (byte)HarpInterfaceIds.CORE_OBJECT_AUTOMATION;

        public enum Member : ushort
        {
            HOI_GetObjectInfo = 1,
            HOI_MethodInfo = 2,
            HOI_GetSubObjectInfo = 3
        }
    }

    /// <summary>
    /// Ids of the MethodExecuter object's methods, numbered in the order IMethodExecuter declares
    /// them.
    /// </summary>
    public static class MethodExecuterInterface
    {
        public const byte InterfaceID = (byte)HarpInterfaceIds.OBJECT;

        public enum Member : ushort
        {
            MP = 1,  // IsValid
            MS = 2,  // Start
            MA = 3,  // Abort
            PE = 4,  // GetExecuterState
            MR = 5,  // GetMethodResult
            ME = 6,  // Erase
            SA = 7,  // SetAutoRun
            GA = 8,  // GetAutoRun
            PM = 9,  // GetMethodName
            SM = 10, // SetMethodName
            GE = 11  // GetErrorLineNumber
        }
    }

    /// <summary>
    /// Ids of the Io object's methods, numbered in the order IIo declares them; ReadIOBit (9) and
    /// the probe methods (10 to 14) are sent with their numbers by ML600System.Test.cs.
    /// </summary>
    public static class IoInterface
    {
        public const byte InterfaceID = (byte)HarpInterfaceIds.OBJECT;

        public enum Member : ushort
        {
            GE = 1, // GetNextEvent
            PE = 2, // PostEvent
            PU = 3, // PurgeEventQueue
            GC = 4, // GetMissedEventCounter
            RC = 5, // ResetMissedEventCounter
            WB = 6, // WriteIOByte
            WI = 7, // WriteIOBit
            GB = 8  // ReadIOByte
        }
    }
}
