/*
 * Maps HOI parameter type codes to CLR types, back again, and to display labels, with no state;
 * the private constructor leaves only the static methods usable. GetObject builds a prototype
 * value of the CLR type for a code. GetType classifies a value by its exact runtime type.
 * DecodeParameterType gives an upper-case label for a code. The enum numbering has gaps (for
 * example 7 to 14 and 30 to 32 have no member), and UInt8Array (22) is declared after Int8Array
 * (24), so members should be looked up by name, not by position.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Class representing a parameter type as specified in the HOI protocol.
    /// </summary>
    public sealed class Parameter
    {
        /// <summary>
        /// Defined parameter types for HOI.
        /// </summary>
        public enum ParameterTypes
        {
            /// <summary>
            /// No type specified.
            /// </summary>
            Void = 0,
            /// <summary>
            /// A 8-bit value.
            /// </summary>
            Int8Bit = 1,
            /// <summary>
            /// A 16-bit value.
            /// </summary>
            Int16Bit = 2,
            /// <summary>
            /// A 32-bit value.
            /// </summary>
            Int32Bit = 3,
            /// <summary>
            /// 8-bit unsigned value.
            /// </summary>
            UInt8Bit = 4,
            /// <summary>
            /// 16-bit unsigned value.
            /// </summary>
            UInt16Bit = 5,
            /// <summary>
            /// 32-bit unsigned value.
            /// </summary>
            UInt32Bit = 6,
            /// <summary>
            /// String value.
            /// </summary>
            String = 15,
            /// <summary>
            /// Structured value.
            /// </summary>
            Structure = 19,
            /// <summary>
            /// Boolean value.
            /// </summary>
            Bool = 23,
            /// <summary>
            /// Array of SBYTES.
            /// </summary>
            Int8Array = 24,

            /// <summary>
            /// Array of BYTEs.
            /// </summary>
            UInt8Array = 22,
            /// <summary>
            /// Array of short ints.
            /// </summary>
            Int16Array = 25,
            /// <summary>
            /// Array of unsigned shorts.
            /// </summary>
            UInt16Array = 26,
            /// <summary>
            /// Array of ints.
            /// </summary>
            Int32Array = 27,
            /// <summary>
            /// Array of unsigned ints.
            /// </summary>
            UInt32Array = 28,
            /// <summary>
            /// Array of booleans.
            /// </summary>
            BoolArray = 29,
            /// <summary>
            /// HcResult value.
            /// </summary>
            HcResult = 33
        }

        /// <summary>
        /// Initialize the parameter class.
        /// </summary>
        private Parameter()
        {
        }

        #region Public methods
        /// <summary>
        /// Gets a valid mapping class instance based on the HOI type specified.
        /// </summary>
        /// <param name="type">The type in question.</param>
        /// <returns>A valid object class to use when passed to the protocol.</returns>
        public static object GetObject(ParameterTypes type)
        {
            // Each case returns a value whose runtime type GetType maps back to the same code, so
            // GetType(GetObject(t)) == t for all seventeen listed types. For example UInt16Bit
            // gives a boxed (ushort)0, and GetType then matches typeof(ushort) and returns
            // UInt16Bit.
            switch (type)
            {
                // The scalar prototypes are the default values of their types: false for Bool and
                // zero for the numeric codes.
                case ParameterTypes.Bool:
                    return (bool)false;
                case ParameterTypes.UInt8Bit:
                    return (byte)0;
                case ParameterTypes.UInt16Bit:
                    return (ushort)0;
                case ParameterTypes.UInt32Bit:
                    return (uint)0;
                case ParameterTypes.Int8Bit:
                    return (sbyte)0;
                case ParameterTypes.Int16Bit:
                    return (short)0;
                case ParameterTypes.Int32Bit:
                    return (int)0;
                // string.Empty is used rather than null because GetType reports null as Void,
                // which would break the round trip for String.
                case ParameterTypes.String:
                    return (string)string.Empty;
                // The array prototypes hold one default element, not zero elements, so a caller
                // reading Length gets 1.
                case ParameterTypes.Int8Array:
                    return (sbyte[])new sbyte[1];
                case ParameterTypes.UInt8Array:
                    return (byte[])new byte[1];
                case ParameterTypes.Int16Array:
                    return (short[])new short[1];
                case ParameterTypes.UInt16Array:
                    return (ushort[])new ushort[1];
                case ParameterTypes.Int32Array:
                    return (int[])new int[1];
                case ParameterTypes.UInt32Array:
                    return (uint[])new uint[1];
                case ParameterTypes.BoolArray:
                    return (bool[])new bool[1];
                // HcResult.Success is the prototype, and its runtime type is HcResult itself,
                // which GetType checks separately from ushort.
                case ParameterTypes.HcResult:
                    return (HcResult)HcResult.Success;
            }
            // Void, Structure and any value cast to the enum without a member, such as
            // (ParameterTypes)7, fall through to null. GetObject(Structure) therefore yields null,
            // and GetType(null) gives Void, not Structure.
            return null;
        }

        /// <summary>
        /// Gets the Parameter type given an object
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>Parameter type</returns>
        public static ParameterTypes GetType(object data)
        {
            // A null reference has no runtime type to inspect, so it is reported as Void. That is
            // the same answer as an unrecognised type, so a caller cannot tell the two cases apart
            // from the result alone.
            if (data == null)
            {
                return ParameterTypes.Void;
            }
            // Comparison is by exact runtime type, not by assignability or numeric width. A boxed
            // long, char, float, double, object[] or an enum other than HcResult matches no
            // branch, even when its value would fit a listed type.
            Type type = data.GetType();
            if (type == typeof(byte))
            {
                // Each branch returns at once, so the order of the chain does not change the
                // result: every tested type is distinct, including byte[] versus sbyte[].
                return ParameterTypes.UInt8Bit;
            }
            else
                if (type == typeof(ushort))
                {
                    return ParameterTypes.UInt16Bit;
                }
                else
                    if (type == typeof(uint))
                    {
                        return ParameterTypes.UInt32Bit;
                    }
                    else
                        if (type == typeof(sbyte))
                        {
                            return ParameterTypes.Int8Bit;
                        }
                        else
                            if (type == typeof(short))
                            {
                                return ParameterTypes.Int16Bit;
                            }
                            else
                                if (type == typeof(int))
                                {
                                    return ParameterTypes.Int32Bit;
                                }
                                else
                                    if (type == typeof(string))
                                    {
                                        // Any string value, including an empty one, is classified
                                        // as String; only a null reference gives Void.
                                        return ParameterTypes.String;
                                    }
                                    else
                                        if (type == typeof(bool))
                                        {
                                            return ParameterTypes.Bool;
                                        }
                                        else
                                            if (type == typeof(byte[]))
                                            {
                                                // An unsigned byte array maps to UInt8Array (22),
                                                // while sbyte[] in the next branch maps to Int8Array
                                                // (24).
                                                return ParameterTypes.UInt8Array;
                                            }
                                            else
                                                if (type == typeof(sbyte[]))
                                                {
                                                    return ParameterTypes.Int8Array;
                                                }
                                                else
                                                    if (type == typeof(short[]))
                                                    {
                                                        return ParameterTypes.Int16Array;
                                                    }
                                                    else
                                                        if (type == typeof(ushort[]))
                                                        {
                                                            return ParameterTypes.UInt16Array;
                                                        }
                                                        else
                                                            if (type == typeof(int[]))
                                                            {
                                                                return ParameterTypes.Int32Array;
                                                            }
                                                            else
                                                                if (type == typeof(uint[]))
                                                                {
                                                                    return ParameterTypes.UInt32Array;
                                                                }
                                                                else
                                                                    if (type == typeof(bool[]))
                                                                    {
                                                                        return ParameterTypes.BoolArray;
                                                                    }
                                                                    else
                                                                        if (type == typeof(HcResult))
                                                                        {
                                                                            // A boxed HcResult reaches this branch only because
                                                                            // its runtime type is HcResult and not ushort. A raw
                                                                            // ushort carrying the same number has already
                                                                            // returned UInt16Bit above.
                                                                            return ParameterTypes.HcResult;
                                                                        }
            // This is the fallback for every type with no branch. No input ever yields Structure,
            // so structured values cannot be classified here.
            return ParameterTypes.Void;
        }

        /// <summary>
        /// Decodes the parater type to it's string representation.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        public static string DecodeParameterType(ParameterTypes type)
        {
            // Labels follow the CLR width and signedness, with "[]" appended for the array codes.
            switch (type)
            {
                case ParameterTypes.Void:
                    return "VOID";
                case ParameterTypes.Bool:
                    return "BOOL";
                case ParameterTypes.UInt8Bit:
                    return "UINT8";
                case ParameterTypes.UInt16Bit:
                    return "UINT16";
                case ParameterTypes.UInt32Bit:
                    return "UINT32";
                case ParameterTypes.Int8Bit:
                    return "INT8";
                case ParameterTypes.Int16Bit:
                    return "INT16";
                case ParameterTypes.Int32Bit:
                    return "INT32";
                case ParameterTypes.Int8Array:
                    return "INT8[]";
                case ParameterTypes.UInt8Array:
                    return "UINT8[]";
                case ParameterTypes.Int16Array:
                    return "INT16[]";
                case ParameterTypes.UInt16Array:
                    return "UINT16[]";
                case ParameterTypes.Int32Array:
                    return "INT32[]";
                case ParameterTypes.UInt32Array:
                    return "UINT32[]";
                case ParameterTypes.String:
                    return "STRING";
                case ParameterTypes.BoolArray:
                    return "BOOL[]";
                case ParameterTypes.HcResult:
                    // HcResult gets its own label rather than "UINT16", matching its separate code
                    // 33.
                    return "HCRESULT";
            }
            // Structure has no case and so returns "UNKNOWN", as does any value cast to the enum
            // without a member, such as (ParameterTypes)30.
            return "UNKNOWN";
        }
        #endregion
    }
}
