/*
 * Pairs an HcResult code with the source address, interface id and action id it came from, and
 * classifies codes by the warning bit HoiResult.mWarningBit (0x8000). A code with that bit set is
 * a warning: IsSuccess is true and IsError is false. Any other code except Success is an error.
 * The implicit conversions let either type stand in for the other, and the HcResultEx overloads
 * reduce to the HcResult inside.
 */
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public sealed class HcResultEx
    {
        private HarpAddress mAddress;
        private byte mInterfaceId;
        private ushort mActionId;
        private HcResult mResult;

        /// <summary>
        /// Uses a default HarpAddress and zero ids; the implicit conversion from HcResult goes
        /// through this constructor.
        /// </summary>
        public HcResultEx(HcResult result)
        {
            mAddress = new HarpAddress();
            mInterfaceId = 0;
            mActionId = 0;
            mResult = result;
        }
        public HcResultEx(HarpAddress address, byte interfaceId, ushort actionId, HcResult result)
        {
            mAddress = address;
            mInterfaceId = interfaceId;
            mActionId = actionId;
            mResult = result;
        }

        public HarpAddress Address { get { return mAddress; } }

        public byte InterfaceId { get { return mInterfaceId; } }

        public ushort ActionId { get { return mActionId; } }

        public HcResult Result { get { return mResult; } }

        /// <summary>
        /// Example: interface 10, action 258 and result 0x8003 give "Source:" plus the address text
        /// plus ":0x0A,0x0102,ErrorCode:0x8003".
        /// </summary>
        public override string ToString()
        {
            StringBuilder errorString = new StringBuilder();
            errorString.Append("Source:");
            errorString.Append(Address.ToString());
            errorString.Append(":0x");
            errorString.Append(InterfaceId.ToString("X2"));
            errorString.Append(",0x");
            errorString.Append(ActionId.ToString("X4"));
            errorString.Append(",ErrorCode:0x");
            errorString.Append(((ushort)Result).ToString("X4"));
            return errorString.ToString();
        }

        /// <summary>
        /// Example: 0x8003 has the warning bit, so it counts as success; 0x0003 lacks it and is not
        /// Success, so it does not.
        /// </summary>
        public static bool IsSuccess(HcResultEx result)
        {
            if (IsWarning(result) == true)
                return true;
            return !IsError(result);
        }
        public static bool IsSuccess(HcResult result)
        {
            if (IsWarning(result) == true)
                return true;
            return !IsError(result);
        }

        /// <summary>
        /// The explicit cast uses the implicit operator, so this overload behaves the same as the
        /// HcResult one on the wrapped code.
        /// </summary>
        public static bool IsError(HcResultEx result)
        {
            if (IsWarning(result) == true)
                return false;
            return (HcResult)result != HcResult.Success;
        }
        public static bool IsError(HcResult result)
        {
            if (IsWarning(result) == true)
                return false;
            return result != HcResult.Success;
        }

        /// <summary>
        /// Tests only the top bit of the 16-bit code; the lower bits are ignored here.
        /// </summary>
        public static bool IsWarning(HcResultEx result)
        {
            return ((HcResult)result & (HcResult)HoiResult.mWarningBit) == (HcResult)HoiResult.mWarningBit;
        }
        public static bool IsWarning(HcResult result)
        {
            return (result & (HcResult)HoiResult.mWarningBit) == (HcResult)HoiResult.mWarningBit;
        }

        /// <summary>
        /// Converting a null HcResultEx reads result.Result, so the argument must not be null.
        /// </summary>
        public static implicit operator HcResult(HcResultEx result) { return result.Result; }
        public static implicit operator HcResultEx(HcResult result) { return new HcResultEx(result); }
    }
}
