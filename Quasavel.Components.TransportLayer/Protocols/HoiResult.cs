/*
 * Collects HcResultEx entries, built from a single code or from a decoded Hoi or Hoi2 packet
 * through the matching decoder's GetHcResults, and sums them up as one HcResult. The
 * classifications come from HcResultEx, using the warning bit declared here. The object is also
 * its own enumerator: GetEnumerator resets the position and returns this. Two loops over the same
 * instance at once therefore share one position. MoveNext resets after running past the end, so
 * the next foreach starts again from the first entry.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

using SD = System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
    public sealed class HoiResult : IEnumerable, IEnumerator
    {
        /// <summary>
        /// This is the top bit of the 16-bit result code; HcResultEx uses it to tell warnings from
        /// errors.
        /// </summary>
        public const ushort mWarningBit = 0x8000;

        private List<HcResultEx> mHcResults;
        private int mPosition;

        public HoiResult(HcResult result)
        {
            mPosition = -1;
            mHcResults = new List<HcResultEx>();
            mHcResults.Add(new HcResultEx(result));
        }

        public HoiResult(HarpAddress address, HcResult result)
        {
            mPosition = -1;
            mHcResults = new List<HcResultEx>();
            mHcResults.Add(new HcResultEx(address, 0, 0, result));
        }

        public HoiResult(HcResultEx result)
        {
            mPosition = -1;
            mHcResults = new List<HcResultEx>();
            mHcResults.Add(result);
        }

        /// <summary>
        /// The list returned by the decoder is kept as is, not copied, so Add appends to that same
        /// list.
        /// </summary>
        public HoiResult(HoiPacket packet)
        {
            mPosition = -1;
            mHcResults = HoiDecoder.GetHcResults(packet);
        }

        public HoiResult(HoiPacket2 packet)
        {
            mPosition = -1;
            mHcResults = HoiDecoder2.GetHcResults(packet);
        }

        /// <summary>
        /// No entries give Success, and one entry gives its own code. With more than one entry the
        /// result is GenericMultipleErrorsReported when any entry is an error, otherwise
        /// GenericMultipleWarningsReported.
        /// </summary>
        public HcResult Result
        {
            get
            {
                HcResult result = HcResult.Success;
                switch (mHcResults.Count)
                {
                    case 0:
                        break;
                    case 1:
                        result = mHcResults[0].Result;
                        break;
                    default:
                        if (ErrorsExist == true)
                            result = HcResult.GenericMultipleErrorsReported;
                        else
                            result = HcResult.GenericMultipleWarningsReported;
                        break;
                }

                return result;
            }
        }

        /// <summary>
        /// An empty collection succeeds. A warning entry still counts as success, so only a
        /// non-Success code without the warning bit makes this false.
        /// </summary>
        public bool Succeeded
        {
            get
            {
                foreach (HcResultEx hr in mHcResults)
                {
                    if (HcResultEx.IsSuccess(hr.Result) == false)
                        return false;
                }
                return true;
            }
        }

        public bool ErrorsExist
        {
            get
            {
                foreach (HcResultEx hr in mHcResults)
                {
                    if (HcResultEx.IsError(hr.Result) == true)
                        return true;
                }
                return false;
            }
        }

        public bool WarningsExist
        {
            get
            {
                foreach (HcResultEx hr in mHcResults)
                {
                    if (HcResultEx.IsWarning(hr.Result) == true)
                        return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Appending does not reset an enumeration in progress; a running loop sees the new entry
        /// if it has not yet passed the end.
        /// </summary>
        public void Add(HcResultEx result)
        {
            mHcResults.Add(result);
        }

        public int Count
        {
            get { return mHcResults.Count; }
        }

        public HcResultEx this[int i]
        {
            get { return mHcResults[i]; }
        }

        public static implicit operator HoiResult(HcResult result) { return new HoiResult(new HcResultEx(result)); }
        public static implicit operator HoiResult(HcResultEx result) { return new HoiResult(result); }

        /// <summary>
        /// Drops the trailing separator; with no entries the string is empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder errorString = new StringBuilder();
            foreach (HcResultEx hr in mHcResults)
            {
                errorString.Append(hr.ToString());
                errorString.Append(";");
            }
            if (errorString.Length > 0)
                errorString.Remove(errorString.Length - 1, 1);
            return errorString.ToString();
        }

        #region IEnumerator

        /// <summary>
        /// Returns this same object after resetting, so every foreach starts from the first entry
        /// but shares state with any other live loop.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            Reset();
            return this;
        }
        /// <summary>
        /// On reaching the end it resets to -1 before returning false, so the enumerator is ready
        /// for reuse without a separate Reset call.
        /// </summary>
        public bool MoveNext()
        {
            ++mPosition;
            bool notDone = mPosition < mHcResults.Count;
            if (notDone == false)
                Reset();
            return notDone;
        }
        public void Reset()
        {
            mPosition = -1;
        }
        /// <summary>
        /// Valid only after MoveNext returned true; at position -1 the list indexer throws.
        /// </summary>
        public object Current
        {
            get { return mHcResults[mPosition]; }
        }


        #endregion //IEnumerator
    }

}
