/*
 * Maps a pair of subsystem and code numbers to a readable error message. The constructor fills an
 * in-memory list of ErrorData entries grouped under subsystems 0 to 3. LookupSystemErrorMessage
 * scans that list in insertion order and returns the message of the first entry whose subsystem
 * and code both match, or an empty string when none does. Each instance builds its own copy of the
 * table, and the lookup never changes it.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.ML600
{
    /// <summary>
    /// The class is public, but its constructor is internal. Outside code can therefore call the
    /// lookup only on instances created within this assembly.
    /// </summary>
    public class HOISystemErrorLookup
    {
        /// <summary>
        /// Insertion order matters because the lookup returns the first match. The list is internal
        /// and mutable, so other code in the assembly can append entries. An appended entry is
        /// found only if no earlier entry has the same subsystem and code.
        /// </summary>
        internal List<ErrorData> systemErrors = new List<ErrorData>();

        /// <summary>
        /// Builds the table from literal entries in a fixed order on every construction. Subsystem
        /// 0 covers codes 0 to 23 without gaps. Subsystems 1 to 3 start at code 1, so pairs such as
        /// (1, 0) or (3, 0) have no entry and the lookup returns an empty string for them.
        /// </summary>
        internal HOISystemErrorLookup()
        {
            //System Errors
            systemErrors.Add(new ErrorData(0, 0, "Success"));
            // Code 0 in subsystem 0 has an entry of its own, so looking up (0, 0) returns
            // "Success" rather than the empty string returned for unknown pairs.
            systemErrors.Add(new ErrorData(0, 1, "Generic error"));
            systemErrors.Add(new ErrorData(0, 2, "Not ready"));
            systemErrors.Add(new ErrorData(0, 3, "NULL parameter"));
            systemErrors.Add(new ErrorData(0, 4, "Called by interrupt handler"));
            systemErrors.Add(new ErrorData(0, 5, "Invalid data"));
            systemErrors.Add(new ErrorData(0, 6, "Out of memory"));
            systemErrors.Add(new ErrorData(0, 7, "Write error"));
            systemErrors.Add(new ErrorData(0, 8, "Read error"));
            systemErrors.Add(new ErrorData(0, 9, "Buffer overflow"));
            systemErrors.Add(new ErrorData(0, 10, "Not initialized"));
            systemErrors.Add(new ErrorData(0, 11, "Already initialized"));
            systemErrors.Add(new ErrorData(0, 12, "Wait aborted"));
            systemErrors.Add(new ErrorData(0, 13, "Timeout"));
            systemErrors.Add(new ErrorData(0, 14, "Missing callback"));
            systemErrors.Add(new ErrorData(0, 15, "Invlaid handle"));
            systemErrors.Add(new ErrorData(0, 16, "Not supported"));
            systemErrors.Add(new ErrorData(0, 17, "Invalid parameter"));
            systemErrors.Add(new ErrorData(0, 18, "Not implemented"));
            systemErrors.Add(new ErrorData(0, 19, "Bad CRC"));
            systemErrors.Add(new ErrorData(0, 20, "Flash not blank"));
            systemErrors.Add(new ErrorData(0, 21, "Multiple errors reported"));
            systemErrors.Add(new ErrorData(0, 22, "A sub-object has timed out"));
            systemErrors.Add(new ErrorData(0, 23, "Access denied"));
            //Threading errors
            systemErrors.Add(new ErrorData(1, 1, "Mutex timed out"));
            // Code numbers repeat across subsystems with different meanings, so both numbers are
            // needed. For example, (1, 1) gives "Mutex timed out" while (0, 1) gives "Generic
            // error".
            systemErrors.Add(new ErrorData(1, 2, "Semaphore timed out"));
            systemErrors.Add(new ErrorData(1, 3, "Event timed out"));
            systemErrors.Add(new ErrorData(1, 4, "No mutex"));
            systemErrors.Add(new ErrorData(1, 5, "Mutex not owned"));
            systemErrors.Add(new ErrorData(1, 6, "No waiting task"));
            systemErrors.Add(new ErrorData(1, 7, "Invalid task"));
            systemErrors.Add(new ErrorData(1, 8, "No task control block"));
            //Packet router errors
            systemErrors.Add(new ErrorData(2, 1, "Undefined protocol"));
            // Subsystem 2 runs from code 1 to 17 without gaps; codes above 17 return an empty
            // string.
            systemErrors.Add(new ErrorData(2, 2, "No destination"));
            systemErrors.Add(new ErrorData(2, 3, "Registration error"));
            systemErrors.Add(new ErrorData(2, 4, "Not registered"));
            systemErrors.Add(new ErrorData(2, 5, "Target busy"));
            systemErrors.Add(new ErrorData(2, 6, "Invalid dispatch id"));
            systemErrors.Add(new ErrorData(2, 7, "Invalid message"));
            systemErrors.Add(new ErrorData(2, 8, "Unsupported parameter"));
            systemErrors.Add(new ErrorData(2, 9, "Command complete not valid"));
            systemErrors.Add(new ErrorData(2, 10, "Invalid message parameter"));
            systemErrors.Add(new ErrorData(2, 11, "Incompatible protocol version"));
            systemErrors.Add(new ErrorData(2, 12, "Invalid node id"));
            systemErrors.Add(new ErrorData(2, 13, "Invalid module id"));
            systemErrors.Add(new ErrorData(2, 14, "Invalid interface id"));
            systemErrors.Add(new ErrorData(2, 15, "Invalid action"));
            systemErrors.Add(new ErrorData(2, 16, "A proxy send attempt failed"));
            systemErrors.Add(new ErrorData(2, 17, "Registration failed due to duplicate address"));
            //Wire Protocol Errors
            //IP
            systemErrors.Add(new ErrorData(3, 1, "IP OS port not installed"));
            // Subsystem 3 is split into code bands with gaps between them: 1 to 11, 32 to 52, 65
            // to 78, 96 to 112, 128 to 144 and 160 to 172. A code in a gap, such as (3, 20) or (3,
            // 90), returns an empty string.
            systemErrors.Add(new ErrorData(3, 2, "IP task priority not set"));
            systemErrors.Add(new ErrorData(3, 3, "IP timer task prioirty not set"));
            systemErrors.Add(new ErrorData(3, 4, "IP stack driver not set"));
            systemErrors.Add(new ErrorData(3, 5, "IP address not set"));
            systemErrors.Add(new ErrorData(3, 6, "IP netmask not set"));
            systemErrors.Add(new ErrorData(3, 7, "CMX initialization failure"));
            systemErrors.Add(new ErrorData(3, 8, "MAC address not set"));
            systemErrors.Add(new ErrorData(3, 9, "Host name too short"));
            systemErrors.Add(new ErrorData(3, 10, "Host name too long"));
            systemErrors.Add(new ErrorData(3, 11, "Host name contains invalid characters"));
            //Can Wire Protocol 32 ... 40

            systemErrors.Add(new ErrorData(3, 32, "CAN: invalid channel"));
            systemErrors.Add(new ErrorData(3, 33, "CAN: invalid group"));
            systemErrors.Add(new ErrorData(3, 34, "CAN: invalid bit rate"));
            systemErrors.Add(new ErrorData(3, 35, "CAN: rx interrupt installation failed"));
            systemErrors.Add(new ErrorData(3, 36, "CAN: rx interrupt removal failed"));
            systemErrors.Add(new ErrorData(3, 37, "CAN: tx interrupt installation failed"));
            systemErrors.Add(new ErrorData(3, 38, "CAN: tx interrupt removal failed"));
            systemErrors.Add(new ErrorData(3, 39, "CAN: invalid length"));
            systemErrors.Add(new ErrorData(3, 40, "CAN: tx busy"));
            //Arcnet
            systemErrors.Add(new ErrorData(3, 41, "Arcnet: already configured"));
            systemErrors.Add(new ErrorData(3, 42, "Arcnet: not configured"));
            systemErrors.Add(new ErrorData(3, 43, "Arcnet: interrupt installation failed"));
            systemErrors.Add(new ErrorData(3, 44, "Arcnet: no ack"));
            systemErrors.Add(new ErrorData(3, 45, "Arcnet: diagnostic test failed"));
            systemErrors.Add(new ErrorData(3, 46, "Arcnet: node id test failed"));
            systemErrors.Add(new ErrorData(3, 47, "Arcnet: invalid node id"));
            systemErrors.Add(new ErrorData(3, 48, "Arcnet: transmitter not available"));
            systemErrors.Add(new ErrorData(3, 49, "Arcnet: invalid data rate"));
            systemErrors.Add(new ErrorData(3, 50, "Arcnet: invalid packet length"));
            systemErrors.Add(new ErrorData(3, 51, "Arcnet: single node network"));
            systemErrors.Add(new ErrorData(3, 52, "Arcnet: no response to free buffer enquiry"));
            //Wire Protocol common errors
            systemErrors.Add(new ErrorData(3, 65, "attempting to use a protocol specfic object with an incompatible protocol specific object"));
            systemErrors.Add(new ErrorData(3, 66, "attempting to use an unregistered packet router from a wire protocol"));
            systemErrors.Add(new ErrorData(3, 67, "unable to start the packet router thread"));
            systemErrors.Add(new ErrorData(3, 68, "attempting to register a packet router a second time (different or same)"));
            systemErrors.Add(new ErrorData(3, 69, "no packet to process"));
            systemErrors.Add(new ErrorData(3, 70, "attempting to use a payload protocol with no registered wire protocol"));
            systemErrors.Add(new ErrorData(3, 71, "attempt to register a wire protocol a second time (different or same)"));
            // Codes 72 and 75 share this exact text, so the message string alone cannot tell which
            // code produced it.
            systemErrors.Add(new ErrorData(3, 72, "wire protocol is unable to register more payload protocol objects"));
            systemErrors.Add(new ErrorData(3, 73, "attempting to use an unregistered payload protocol from a wire protocol"));
            systemErrors.Add(new ErrorData(3, 74, "attempting to register a payload protocol a second time (different or same)"));
            systemErrors.Add(new ErrorData(3, 75, "wire protocol is unable to register more payload protocol objects"));
            systemErrors.Add(new ErrorData(3, 76, "address not set"));
            systemErrors.Add(new ErrorData(3, 77, "source and destination addresses are the same"));
            systemErrors.Add(new ErrorData(3, 78, "transmission timeout"));

            //CAN Wire Protocol Errors 96 ... 112
            systemErrors.Add(new ErrorData(3, 96, "CAN: wp0: last message failed"));
            systemErrors.Add(new ErrorData(3, 97, "CAN: wp0: can packet size too large"));
            systemErrors.Add(new ErrorData(3, 98, "CAN: wp0: unsolicited ack frame received"));
            systemErrors.Add(new ErrorData(3, 99, "CAN: wp0: only one address supported"));
            systemErrors.Add(new ErrorData(3, 100, "CAN: wp0: start frame refused"));
            systemErrors.Add(new ErrorData(3, 101, "CAN: wp0: buffer overrun"));
            systemErrors.Add(new ErrorData(3, 102, "CAN: wp0: invalid frame"));
            systemErrors.Add(new ErrorData(3, 103, "CAN: wp0: stray data frame"));
            systemErrors.Add(new ErrorData(3, 104, "CAN: wp0: short message"));
            systemErrors.Add(new ErrorData(3, 105, "CAN: wp0: long message"));
            // This entry has the same pair (3, 96) as an earlier one. Because the lookup stops at
            // the first match, (3, 96) returns "CAN: wp0: last message failed" and this message is
            // never returned.
            systemErrors.Add(new ErrorData(3, 96, "CAN: wp0: version conflict"));
            // Numbering continues at 106 after the repeated 96, so the codes in this band are
            // unique apart from that pair.
            systemErrors.Add(new ErrorData(3, 106, "CAN: wp0: unknown error"));
            systemErrors.Add(new ErrorData(3, 107, "CAN: wp0: no response from destination"));
            systemErrors.Add(new ErrorData(3, 108, "CAN: wp0: send error"));
            systemErrors.Add(new ErrorData(3, 109, "CAN: bz: unknown frame"));
            systemErrors.Add(new ErrorData(3, 110, "CAN: bz: unsolicited remote frame"));
            systemErrors.Add(new ErrorData(3, 111, "CAN: bz: unsolicited data frame"));
            systemErrors.Add(new ErrorData(3, 112, "CAN: bz: only one address supported"));

            //IP specific Wire Protocol errors 128 ... 144
            systemErrors.Add(new ErrorData(3, 128, "IP: stack configuration failed"));
            systemErrors.Add(new ErrorData(3, 129, "IP: stack not configured"));
            systemErrors.Add(new ErrorData(3, 130, "IP: socket creation failed"));
            systemErrors.Add(new ErrorData(3, 131, "IP: socket configuration failed"));
            systemErrors.Add(new ErrorData(3, 132, "IP: unable to bind socket"));
            systemErrors.Add(new ErrorData(3, 133, "IP: task already started"));
            systemErrors.Add(new ErrorData(3, 134, "IP: task not started"));
            systemErrors.Add(new ErrorData(3, 135, "IP: server unable to listen"));
            systemErrors.Add(new ErrorData(3, 136, "IP: client already connected"));
            systemErrors.Add(new ErrorData(3, 137, "IP: client not connected"));
            systemErrors.Add(new ErrorData(3, 138, "IP: unable to connect"));
            systemErrors.Add(new ErrorData(3, 139, "IP: unable to close"));
            systemErrors.Add(new ErrorData(3, 140, "IP: tcp send error"));
            systemErrors.Add(new ErrorData(3, 141, "IP: udp send error"));
            systemErrors.Add(new ErrorData(3, 142, "IP: malformed discovery request"));
            systemErrors.Add(new ErrorData(3, 143, "IP: dhcp failed"));
            systemErrors.Add(new ErrorData(3, 144, "IP: static address configuration failed"));

            //ARCNET specific Wire Protocol errors, 160 to 172
            systemErrors.Add(new ErrorData(3, 160, "Arcnet: wp0: buffer overrun"));
            systemErrors.Add(new ErrorData(3, 161, "Arcnet: wp0: version conflict"));
            systemErrors.Add(new ErrorData(3, 162, "Arcnet: wp0: invalid frame type"));
            systemErrors.Add(new ErrorData(3, 163, "Arcnet: wp0: invalid frame"));
            systemErrors.Add(new ErrorData(3, 164, "Arcnet: wp0: unknown error"));
            systemErrors.Add(new ErrorData(3, 165, "Arcnet: wp0: unsolicited ack frame received"));
            systemErrors.Add(new ErrorData(3, 166, "Arcnet: wp0: invalid message size"));
            systemErrors.Add(new ErrorData(3, 167, "Arcnet: wp0: last message failed"));
            systemErrors.Add(new ErrorData(3, 168, "Arcnet: wp0: refused syn frame"));
            systemErrors.Add(new ErrorData(3, 169, "Arcnet: wp0: message too short"));
            systemErrors.Add(new ErrorData(3, 170, "Arcnet: wp0: message too long"));
            systemErrors.Add(new ErrorData(3, 171, "Arcnet: wp0: invalid sequence number"));
            systemErrors.Add(new ErrorData(3, 172, "Arcnet: wp0: no response from destination"));
        }

        /// <summary>
        /// Scans linearly from index 0, so each call costs time in proportion to the table size.
        /// Both arguments must match exactly. Negative or unlisted values do not throw; they fall
        /// through to the empty-string result. For example, (3, 140) returns "IP: tcp send error",
        /// while (3, 20) returns "".
        /// </summary>
        public string LookupSystemErrorMessage(int subsystem, int code)
        {
            for (int i = 0; i < systemErrors.Count; ++i)
            {
                // Both fields are compared, so a code matching in the wrong subsystem is skipped
                // and the scan continues to later entries.
                if (systemErrors[i].ErrorSubSystem == subsystem && systemErrors[i].ErrorCode == code)
                {
                    return systemErrors[i].Message;
                }
            }
            // Not found is signalled by an empty string, not null, so callers must test for "" to
            // detect an unknown pair.
            return "";
        }
    }

    /// <summary>
    /// Has no access modifier, so it is internal and visible only within this assembly. Its fields
    /// are public and mutable, so an entry can be altered after it is added to the table.
    /// </summary>
    class ErrorData
    {
        /// <summary>
        /// Filled only through the four-argument constructor. The three-argument form, which every
        /// entry in this file uses, sets it to "", and the lookup never reads it.
        /// </summary>
        public string Source;
        /// <summary>
        /// Compared together with ErrorCode during the lookup; a code is meaningful only alongside
        /// its subsystem.
        /// </summary>
        public Int32 ErrorSubSystem;
        public Int32 ErrorCode;
        public string Message;

        /// <summary>
        /// Stores all four values unchanged, with no range or null checks.
        /// </summary>
        public ErrorData(String source, Int32 subsystem, Int32 code, String msg)
        {
            Source = source;
            ErrorSubSystem = subsystem;
            ErrorCode = code;
            Message = msg;
        }

        /// <summary>
        /// Stores the subsystem, code and message, with Source set to the empty string.
        /// </summary>
        public ErrorData(Int32 subsystem, Int32 code, String msg)
        {
            Source = "";
            ErrorSubSystem = subsystem;
            ErrorCode = code;
            Message = msg;
        }
    }
}
