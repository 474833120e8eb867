/*
 * Collects the numeric constants shared by the code that builds and reads HARP packets: interface
 * IDs, masks that split a 16-bit value into a 4-bit action and a 12-bit dispatch ID, fixed device
 * addresses, action bit flags, indication codes, and per-method IDs with the positions of their
 * return parameters. Every class here has a private constructor, so none can be created from
 * outside its own class. The nested IsValidResponse helpers check that a returned parameter array
 * has the count its method expects, and the index constants then address entries in that array.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
   /// <summary>
   /// This class holds common constants used to send and receive HARP packets
   /// </summary>
   public class FirmwareConstants
   {
      /// <summary>
      /// Interface to allow PC to selectively talk on Interface 0 (HARP) and on other interfaces
      /// </summary>
      public const byte InterfaceId = 0;

      /// <summary>
      /// HARP Dispatch ID mask
      /// 0xFFF is 0000 1111 1111 1111
      /// </summary>
      public const ushort ActionMask = 0xF000;
      /// <summary>
      /// The two masks split a 16-bit value without overlap: 0x1006 &amp; ActionMask is 0x1000 and
      /// 0x1006 &amp; DispatchIdMask is 0x006.
      /// </summary>
      public const ushort DispatchIdMask = 0x0FFF;

      /// <summary>
      /// Harp ID - defined in HARP.h
      /// </summary>
      internal const byte HOI_ID_HARP_SHIFT = 12;
      /// <summary>
      /// TypeResponse (0b0100) shifted left by 12 gives 0x4000, a bit inside the top four bits that
      /// ActionMask selects.
      /// </summary>
      public const ushort HOI_ID_TYPE_RESPONSE = (HarpActions.TypeResponse << HOI_ID_HARP_SHIFT);

      /// <summary>Constructor.</summary>
      private FirmwareConstants()
      {
      }

      #region ADDRESS DEFINITIONS
      /// <summary>
      /// Built once when the type initializes; static readonly, so the fields cannot be pointed at
      /// other addresses.
      /// </summary>
      public static readonly HarpAddress PcBridge             = new HarpAddress(2, 0, 0);
      public static readonly HarpAddress RegistrationServer   = new HarpAddress(0, 0, 1);
      public static readonly HarpAddress SystemController     = new HarpAddress(1, 1, 2);
      public static readonly HarpAddress SystemControllerCpu  = new HarpAddress(1, 1, 3);
      #endregion

      #region FIRMWARE CONSTANTS CLASS
      public class AddressID
      {
         /// <summary>
         /// These values match the HarpAddress arguments above: 1, 1, 2 for SystemController, and 3
         /// as the last argument of SystemControllerCpu.
         /// </summary>
         public const ushort SystemControllerModuleID = 1;
         public const ushort SystemControllerNodeID   = 1;
         public const ushort SystemControllerObjectD  = 2;
         public const ushort CpuObjectID              = 3;
         private AddressID() { }
      }

      /// <summary>
      /// INTERFACE INDEPENDENT
      /// NODE INDEPENDENT
      /// MODULE INDEPENDENT
      /// OBJECT INDEPENDENT
      /// </summary>
      public class HarpActions
      {
         /// <summary>"S" Status request.</summary>
         public const ushort StatusRequest = 0x0000;
         /// <summary>"C" Command request.</summary>
         public const ushort CommandRequest = 0x1000;

         #region harp_action.h
         /// <summary>
         /// Operation values use bits 0–1 and type values bits 2–3; shifted by HOI_ID_HARP_SHIFT
         /// they land in the ActionMask nibble, as OperationCommand (1) &lt;&lt; 12 equals
         /// CommandRequest 0x1000.
         /// </summary>
         internal const byte OperationStatus = 0b0000_0000;
         internal const byte OperationCommand = 0b0000_0001;  //(1 <<  0)
         /// <summary>
         /// Indication sets both operation bits, so it equals OperationMask.
         /// </summary>
         internal const byte OperationIndication = 0b0000_0011;  //(1 << 0) | (1 << 1)
         internal const byte OperationMask = 0b0000_0011;  //(harp_action_t)(HARP_ACT_CMD|HARP_ACT_ERR)

         internal const byte TypeRequest = 0b0000_0000;  // Can be the request
         internal const byte TypeResponse = 0b0000_0100;  //(1 << 2)
         internal const byte TypeException = 0b0000_1000;  //(1 << 3)  // Can only be the response for exceptions
         /// <summary>
         /// Ack combines the response and exception bits, so it equals TypeMask.
         /// </summary>
         internal const byte TypeAck = 0b0000_1100;  //(HARP_ACT_TYPE_RESPONSE|HARP_ACT_TYPE_ERROR) // Can only be the response for status
         internal const byte TypeMask = 0b0000_1100;  //(harp_action_t)(HARP_ACT_TYPE_RESPONSE|HARP_ACT_TYPE_ERROR)
         #endregion

         private HarpActions() { }
      }

      public class Indications
      {
         /// <summary>
         /// Each indication is 0xFF0 with a code from 0 to 9 in the low bits, running from 0xFF0
         /// for Aborting to 0xFF9 for ResumeRequest, all inside DispatchIdMask.
         /// </summary>
         public const ushort Aborting =   0xFF0 /*harp2_indication_t*/ | 0 /* rasreq_indication_t*/     /*HARP_ACT_ABORTING*/  ;
         public const ushort Aborted =    0xFF0 /*harp2_indication_t*/ | 1 /* rasreq_indication_t*/     /*HARP_ACT_ABORTED*/   ;
         public const ushort Pausing =    0xFF0 /*harp2_indication_t*/ | 2 /* rasreq_indication_t*/     /*HARP_ACT_PAUSING*/   ;
         public const ushort Paused =     0xFF0 /*harp2_indication_t*/ | 3 /* rasreq_indication_t*/     /*HARP_ACT_PAUSED*/    ;
         public const ushort ToBoot =     0xFF0 /*harp2_indication_t*/ | 4 /* rasreq_indication_t*/     /*HARP_ACT_TOBOOT*/    ;
         public const ushort InBoot =     0xFF0 /*harp2_indication_t*/ | 5 /* rasreq_indication_t*/     /*HARP_ACT_INBOOT*/    ;
         public const ushort ToRuntime =  0xFF0 /*harp2_indication_t*/ | 6 /* rasreq_indication_t*/     /*HARP_ACT_TORUNTIME*/ ;
         public const ushort InRuntime =  0xFF0 /*harp2_indication_t*/ | 7 /* rasreq_indication_t*/     /*HARP_ACT_INRUNTIME*/ ;
         public const ushort PauseRequest = 0xFF0 /*harp2_indication_t*/ | 8 /* pausehold_indication_t*/ /*SSTKTEST_DEVICE_NOTIFY_PAUSE_REQUEST : EventIndication_PauseRequest*/;
         public const ushort ResumeRequest = 0xFF0 /*harp2_indication_t*/ | 9 /* pausehold_indication_t*/ /*SSTKTEST_DEVICE_NOTIFY_RESUME_REQUEST : EventIndication_ResumeRequest*/;
         private Indications() { }
      }
      #endregion

      #region INTERFACE 0 (HARP) RESPONSE\INDICATION CODES
      public class DefaultMethodsInterface
      {
         public class GetObjectInformation
         {
            /// <summary>
            /// Method IDs 1 to 4 belong to interface 0; the constants after each Method are indices
            /// into the returned parameter array.
            /// </summary>
            public const ushort Method = 1;
            //Parameter List: Name, Version, Number Of Methods, Number of Suboobjects
            public const ushort Name = 0;
            public const ushort Version = 1;
            public const ushort NumberOfMethods = 2;
            public const ushort NumberOfSubObjects = 3;
            const ushort NumberOfReturnParameters = 4;
            private GetObjectInformation() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               // Valid only with exactly 4 entries, indexed 0–3 by the constants above; a null
               // array throws NullReferenceException.
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class GetMethodInformation
         {
            public const ushort Method = 2;
            //Parameter List: DispatchID, Number of Parameters, Method Name
            public const int DispatchID = 0;
            public const int NumberOfParameters = 1;
            public const int MethodName = 2;
            /// <summary>
            /// Three return values, indexed 0–2 by the constants above.
            /// </summary>
            const ushort NumberOfReturnParameters = 3;
            private GetMethodInformation() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class GetParameterInformation
         {
            public const ushort Method = 3;
            //Parameter List: Type, Attributes, Name
            public const int Type = 0;
            public const int Attribute = 1;
            public const int Name = 2;
            const ushort NumberOfReturnParameters = 3;
            private GetParameterInformation() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class GetSubobjectInformation
         {
            public const ushort Method = 4;
            //Parameter List: ModuleID, NodeID, ObjectID
            public const int ModuleID = 0;
            public const int NodeID = 1;
            public const int ObjectID = 2;
            const ushort NumberOfReturnParameters = 3;
            private GetSubobjectInformation() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         private DefaultMethodsInterface() { }
      }
      #endregion

      #region INTERFACE 1 (CPU) CODES
      public class CpuInterface
      {
         /// <summary>
         /// The method IDs below belong to interface 1, distinct from FirmwareConstants.InterfaceId
         /// 0.
         /// </summary>
         public const byte InterfaceID = 1;
         private CpuInterface() { }

         public class DownloadInfo
         {
            /// <summary>
            /// IDs 5, 9 and 10 have no bits set under ActionMask, the same top nibble as
            /// StatusRequest.
            /// </summary>
            public const ushort MethodId    = 5;
            public const ushort BufferSize  = 0;
            public const ushort FileFilter  = 1;
            const ushort NumberOfReturnParameters = 2;
            private DownloadInfo() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class DownloadInitiate
         {
            /// <summary>
            /// 4102 is 0x1006, CommandRequest 0x1000 combined with dispatch ID 6; DownloadWrite
            /// 4103 and DownloadComplete 4104 follow as IDs 7 and 8.
            /// </summary>
            public const ushort MethodId = 4102;
            /// <summary>
            /// Zero return values are expected, so IsValidResponse accepts only an empty array.
            /// </summary>
            const ushort NumberOfReturnParameters = 0;
            private DownloadInitiate() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class DownloadWrite
         {
            public const ushort MethodId = 4103;
            const ushort NumberOfReturnParameters = 0;
            private DownloadWrite() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class DownloadComplete
         {
            public const ushort MethodId = 4104;
            const ushort NumberOfReturnParameters = 0;
            private DownloadComplete() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class Version
         {
            public const ushort MethodId = 9;
            public const ushort VersionParam = 0;
            const ushort NumberOfReturnParameters = 1;
            private Version() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }

         public class IsInBoot
         {
            public const ushort MethodId = 10;
            public const ushort InBoot = 0;
            const ushort NumberOfReturnParameters = 1;
            private IsInBoot() { }

            public static bool IsValidResponse(object[] returnParams)
            {
               return returnParams.Length == NumberOfReturnParameters;
            }
         }
      }
      #endregion
   }
}
