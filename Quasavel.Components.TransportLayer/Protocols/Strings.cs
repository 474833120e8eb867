/*
 * Keeps the text constants for this namespace: the error messages thrown by the protocol classes,
 * such as the missing-address and not-introduced messages in RegistrationProtocol, plus formatting
 * pieces and menu labels. The class has only constants and a private constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// With no access modifier the class is internal, so these constants are visible only within
    /// this assembly.
    /// </summary>
    class Strings
    {

        /// <summary>
        /// Has three placeholders, so String.Format needs at least three arguments or it throws a
        /// FormatException.
        /// </summary>
        internal const string DataFragmentDebugFormatString = "{0}, {1}, {2}";

        internal const string SpaceChar = " ";
        internal const string CR = "\n";
        /// <summary>
        /// The doubled backslash is an escape, so the value holds a single backslash between the
        /// two letters.
        /// </summary>
        internal const string NA = "N\\A";

        internal const string ProtocolErrorMsg1 = "No transport defined.";

        internal const string NoDataToSend = "No data to send.";

        internal const string NoSrcAddr = "No source address.";

        internal const string NoDstAddr = "No destination address.";

        /// <summary>
        /// Thrown by RegistrationProtocol.Send when Introduce has not yet supplied a protocol.
        /// </summary>
        internal const string ProtocolErrorMsg5 = "HARP protocol not introduced.";

        internal const string HoiProtocolErrorMsg1 = "Exception string not formatted properly.";
        internal const string HoiProtocolErrorMsg2 = "The HoiPacket does not represent an exception.";

        internal const string CopyAsText = "Copy as Text";
        internal const string CopyAsBitmap = "Copy as Bitmap";
        
        internal const string NoHarpableImplementationSpecified = "No Harpable Implementation Specified";

        /// <summary>
        /// Private so that no instances are made; the constants are read through the class name.
        /// </summary>
        private Strings()
        {
        }
    }
}
