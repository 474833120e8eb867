/*
 * Read-only record of one parsed instrument error: the message and source name worded by the
 * instrument that sent it, plus the raw HcResultEx they came from.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.MicroLab.Components
{
    public class InstrumentError
    {
        private string _friendlyMessage;
        private string _friendlySource;
        private HcResultEx _hcResultEx;

		// Constructor encapsulates objects necessary to create an InstrumentError.
        internal InstrumentError(string friendlyMessage, string friendlySource, HcResultEx hcResultEx)
        {
            _friendlyMessage = friendlyMessage;
            _friendlySource = friendlySource;
            _hcResultEx = hcResultEx;
        }

        public string ErrorMessage
        {
            get { return _friendlyMessage; }
        }

        public string FriendlySource
        {
            get { return _friendlySource; }
        }

        /// <summary>
        /// The unformatted result stays available so callers can still read its address and code.
        /// </summary>
        public HcResultEx HcResult
        {
            get { return _hcResultEx; }
        }
    }
}
