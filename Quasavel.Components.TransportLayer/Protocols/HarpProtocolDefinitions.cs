/*
 * Numeric codes shared by HARP senders and receivers. HcResult lists result codes in blocks that
 * each start at an explicit value and count up by one. RegistrationActionCode numbers registration
 * actions from zero, and HarpTransportableProtocol numbers the protocols that HARP carries. All
 * three set an explicit underlying type, ushort or byte, which bounds every value.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
  #region Enums...
  
  ///<summary>
  /// HarpTransport values.
  ///</summary>
  public enum HcResult : ushort
  {
    /// <summary>
    /// Generic codes run 0x00 to 0x17. Across all blocks no two codes share a value. Adding members
    /// to the end of a block can run into a later block's start, and C# accepts such a duplicate
    /// value without complaint.
    /// </summary>
    Success                           = 0x00,
    GenericError,
    GenericNotReady,
    GenericNullParameter,
    GenericCalledByInitHandler,
    GenericInvalidData,
    GenericOutOfMemory,
    GenericWriteFault,
    GenericReadFault,
    GenericBufferOverflow,
    GenericNotInitialized,
    GenericAlreadyInitialized,
    GenericWaitAborted,
    GenericTimeOut,
    GenericMissingCallBack,
    GenericInvalidHandle,
    GenericNotSupported,
    GenericInvalidParameter,
    GenericNotImplemented,
    GenericBadCrc,
    GenericFlashNotBlank,
    /// <summary>
    /// The explicit 0x15 is the value counting would give anyway after GenericFlashNotBlank at
    /// 0x14. Inserting a member above it would push GenericFlashNotBlank to 0x15, and two members
    /// would share that value.
    /// </summary>
    GenericMultipleErrorsReported     = 0x15,
    GenericCoordinatedCommandTimeout,
    GenericAccessDenied,
    /// <summary>
    /// Its explicit value sets it apart from the generic run. The next member sets its own start,
    /// so nothing counts on from 0x8024.
    /// </summary>
    GenericMultipleWarningsReported   = 0x8024,

    /// <summary>
    /// Kernel codes, 0x101 to 0x108.
    /// </summary>
    KernelMutexTimeout                = 0x101,
    KernelSemaphoreTimeout,
    KernelEventTimeout,
    KernelNoMutex,
    KernelMutexNotOwned,
    KernelNoWaitingTask,
    KernelInvalidTask,
    KernelNoTaskControlBlock,

    /// <summary>
    /// Network codes, 0x201 to 0x211.
    /// </summary>
    NetworkUndefinedProtocol          = 0x201,
    NetworkNoDestination,
    NetworkRegistrationError,
    NetworkNotRegistered,
    NetworkBusy,
    NetworkInvalidDispatchID,
    NetworkInvalidMessage,
    NetworkUnsupportedParameter,
    NetworkCommandCompleteNotValid,
    NetworkInvalidMessageParameter,
    NetworkIncompatibleProtocolVersion,
    NetworkInvalidNodeId,
    NetworkInvalidModuleId,
    NetworkInvalidInterfaceId,
    NetworkInvalidAction,
    NetworkProxySendAttemptFailed,
    NetworkRegistrationFailedDuplicateAddress,

    /// <summary>
    /// 0x301 to 0x30B.
    /// </summary>
    XPortSlOsPortNotInstalled         = 0x301,
    XPortSlIpTaskPriorityNotSet,
    XPortSlTimerTaskPriorityNotSet,
    XPortSlDriverNotSet,
    XPortSlIpAddressNotSet,
    XPortSlNetMaskNotSet,
    XPortSlCmxInitFailure,
    XPortSlMacAddressNotSet,
    XPortSlHostNameTooShort,
    XPortSlNostNameTooLong,
    XPortSlHostNameInvalidChars,

    /// <summary>
    /// The CAN codes and the first ArcNet codes form one run, 0x320 to 0x334. This puts
    /// XPortArcNetAlreadyConfigured at 0x329 and XPortArcNetNoResponseToFbe at 0x334.
    /// </summary>
    XPortNxpLpc2xxxCanInvalidChannel  = 0x320,
    XPortNxpLpc2xxxCanInvalidGroup,
    XPortNxpLpc2xxxCanBitRate,
    XPortNxpLpc2xxxCanRxInterruptInstall,
    XPortNxpLpc2xxxCanRxInterrupRemove,
    XPortNxpLpc2xxxCanTxInterruptInstall,
    XPortNxpLpc2xxxCanTxInterrupRemove,
    XPortNxpLpc2xxxCanTxInvalidLength,
    XPortNxpLpc2xxxCanTxBusy,
    XPortArcNetAlreadyConfigured,
    XPortArcNetNotConfigured,
    XPortArcNetInterruptInstallFailed,
    XPortArcNetTxNoAck,
    XPortArcNetDiagnosticTestFailed,
    XPortArcNetNodeIdTestFailed,
    XPortArcNetInvalidNodeId,
    XPortArcNetTxNotAvailable,
    XPortArcNetInvalidDataRate,
    XPortArcNetInvalidPacketLength,
    XPortArcNetSingleNodeNetwork,
    XPortArcNetNoResponseToFbe,

    /// <summary>
    /// 0x341 to 0x34F.
    /// </summary>
    XPortProtocolMismatch             = 0x341,
    XPortPacketRouterNotRegistered,
    XPortCouldNotStartPacketRouterRxThread,
    XPortPacketRouterAlreadyRegistered,
    XPortNoPacketToProcess,
    XPortWireProtocolNotRegistered,
    XPortWireProtocolAlreadyRegistered,
    XPortWireProtocolRegistrationSpaceFull,
    XPortPayloadProtocolNotRegistered,
    XPortPayloadProtocolAlreadyRegsitered,
    XPortPayloadRegistrationSpaceFull,
    XPortAddressNotSet,
    XPortAttemptToSendToSelf,
    XPortTxTimeout,
    XPortRxDuplicateFrame,

    /// <summary>
    /// 0x360 to 0x371. The Wbz members sit inside this run at 0x36D to 0x370, and
    /// XPortCanWp0LastMessageFailed closes it.
    /// </summary>
    XPortCanWp0VersionConflict        = 0x360,
    XPortCanExcessivePacketSize,
    XPortCanWp0AckHasNoMatchingPacket,
    XPortCanWp0WrapperOnlyOneAddressSupported,
    XPortCanWp0ErrorStartRefused,
    XPortCanWp0ErrorBufferOverrun,
    XPortCanWp0InvalidFrame,
    XPortCanWp0StrayDataFrame,
    XPortCanWp0ShortMessage,
    XPortCanWp0LongMessage,
    XPortCanWp0UnknownError,
    XPortCanWp0NoResponseFromDestination,
    XPortCanWp0SendError,
    XPortCanWbzUnknownFrame,
    XPortCanWbzUnsolicitedRemoteFrame,
    XPortCanWbzUnsolicitedDataFrame,
    XPortCanWbzWrapperOnlyOneAddressSupported,
    XPortCanWp0LastMessageFailed,

    /// <summary>
    /// 0x380 to 0x390.
    /// </summary>
    XPortIpStackConfigurationFailure  = 0x380,
    XPortIpStackNotConfigured,
    XPortSocketCreationFailure,
    XPortSocketConfigFailure,
    XPortSocketBindFailure,
    XPortIpTaskAlreadyStarted,
    XPortIpTaskNotStarted,
    XPortTcpListenFailure,
    XPortTcpClientAlreadyConnected,
    XPortTcpClientNotConnected,
    XPortTcpConnectionFailure,
    XPortTcpCloseFailure,
    XPortTcpSendError,
    XPortUdpSendError,
    XPortMalformedDiscoveryRequest,
    XPortIpDhcpFailed,
    XPortIpStaticAddressConfigFailed,

    /// <summary>
    /// A second ArcNet run, 0x3A1 to 0x3AD, apart from the ArcNet codes that follow the CAN codes
    /// at 0x329.
    /// </summary>
    XPortArcNetBufferOverrun          = 0x3a1,
    XPortArcNetVersionConflict,
    XPortArcNetInvalidFrameType,
    XPortArcNetInvalidFrame,
    XPortArcNetUnknownError,
    XPortArcNetAckHasNoMatchingPacket,
    XPortArcNetInvalidMessageSize,
    XPortArcNetLastMessageFailed,
    XPortArcNetWp0RefusedSyn,
    XPortArcNetWp0MessageTooShort,
    XPortArcNetWp0MessageTooLong,
    XPortArcNetWp0InvalidSequenceNumber,
    XPortArcNetWp0NoResponseFromDestination,

    /// <summary>
    /// ComLink codes begin at 0x400. ComLinkDownloadException ends up at 0x41A; the three codes
    /// after it take 0x41B to 0x41D.
    /// </summary>
    ComLinkReferToInnerException      = 0x400,
    ComLinkNotConnected,
    ComLinkTcpConnectionFailed,
    ComLinkFailedToCloseConnectionProperly,
    ComLinkInvalidProtocolVersion,
    ComLinkUnsupportedOptionsDetectedByServer,
    ComLinkNodeIdNegotiationFailure,
    ComLinkConnectionIntentError,
    ComLinkUnableToConfigureKeepAlive,
    ComLinkFailedToSendConnectionPacket,
    ComLinkInvalidRegistrationAction,
    ComLinkUnexpectedRequestedHarpAddressReturned,
    ComLinkHarpAddressRegistrationFailed,
    ComLinkHarpAddressDeregistrationFailed,
    ComLinkIdentificationNotImplemented,
    ComLinkIdentificationNotSupported,
    ComLinkFailedToSendIdentificationRequest,
    ComLinkNoResponseFromInstrumentRegistrationServer,
    ComLinkNoRootObjectFound,
    ComLinkEthernetObjectNotFound,
    ComLinkMethodNotFound,
    ComLinkProtocolActionConversionFailed,
    ComLinkTimeout,
    ComLinkUnableToSendOrReceive,
    ComLinkTransportTransportableIntroductionFailure,
    ComLinkHarpHarpableIntroductionFailure,
    ComLinkDownloadException,
    AllocatedResources,
    LocalNetworkFail,
    /// <summary>
    /// As the last member, anything appended after it counts on from 0x41E without moving earlier
    /// values.
    /// </summary>
    NoLocalNetworkConnection
  }

  /// <summary>
  /// Numbered 0 to 5 in declaration order, with request and response alternating for registration
  /// and then deregistration.
  /// </summary>
  public enum RegistrationActionCode : ushort
  {
    RegistrationRequest = 0x00,
    RegistrationResponse,
    DeregistrationRequest,
    DeregistrationResponse,
    NodeResetIndication,
    HARPResetIndication
  }

  /// <summary>
  /// Enumeration of protocols encapsulated by HARP.  Each external protocol is mapped to a 
  /// unique enum value.
  /// </summary>
  public enum HarpTransportableProtocol : byte
  {
    /// <summary>
    /// The HARP over IP protocol, used preferentially for all communication since it provides packetization.
    /// </summary>
    Hoi = 0x00,

    /// <summary>
    /// The HARP registration protocol, used for either sending and receiving registration packets.
    /// </summary>
    Registration,    
    
    /// <summary>
    /// Hoi2 is 2 and Registration2 is 3, counting on after Registration.
    /// </summary>
    Hoi2,

    Registration2,

    /// <summary>
    /// Last is 4, one past Registration2, which equals the number of members declared before it.
    /// </summary>
    Last,
    
    /// <summary>
    /// Explicitly 255, the byte maximum, outside the counted run.
    /// </summary>
    NotDefined = (byte)255
  }
  #endregion
}
