/*
 * An exception that carries a HoiResult, whose text becomes the message. It can also hold a stack
 * trace captured from the current thread, which replaces the base trace once set.
 */
using System;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    public sealed class ComLinkException : Exception
    {
        #region Private member variables
        private string mStackTrace;
        private HoiResult mHoiResult;
        #endregion

        #region Class Methods
        /// <summary>
        /// The message is fixed here from the result's text, while the internal HoiResult setter
        /// can later change the stored result without changing the message.
        /// </summary>
        public ComLinkException(HoiResult result) : base((result).ToString())
        {
            mHoiResult = result;
        }
        public ComLinkException(HoiResult result, Exception innerException) : base((result).ToString(), innerException)
        {
			mHoiResult = result;
        }
        #endregion

        #region Class Properties
        /// <summary>
        /// This returns the captured string, which is set only by SetStackTrace, and falls back
        /// to the base stack trace until that method runs.
        /// </summary>
        public override string StackTrace
        {
            get { return mStackTrace ?? base.StackTrace; }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Captures the current thread's trace with file information and drops everything up to the
        /// second line break. For "a\nb\nc" the index becomes 2, then 4, and the kept text is "c".
        /// With fewer than two breaks, IndexOf returns -1 and the index falls back to 0. If the
        /// second break ends the string, the index equals the length. In both of those cases the
        /// whole trace is kept.
        /// </summary>
        private void SetStackTrace()
        {
            StackTrace trace = new StackTrace(System.Threading.Thread.CurrentThread, true);
            string stackTrace = trace.ToString()
                ;
            int startIndex = 0;
            // Remove the first two lines from the stack trace.
            for (int i = 0; i < 2; i++)
            {
                startIndex = stackTrace.IndexOf('\n', startIndex) + 1;
            }
            if (startIndex < stackTrace.Length)
            {
                mStackTrace = stackTrace.Substring(startIndex);
            }
            else
            {
                mStackTrace = stackTrace;
            }
        }
        #endregion

        public HoiResult HoiResult
        {
            get { return mHoiResult; }
            internal set { mHoiResult = value; }
        }
    }
}
