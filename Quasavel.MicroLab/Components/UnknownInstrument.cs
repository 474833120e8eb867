/*
 * Fallback chosen when an error's module id matches no known instrument. Its root address is
 * fixed, its message is the HcResult name split at capitals, its source is a fixed label, and its
 * chain position is the invalid -1.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.MicroLab.Components
{
    internal  class UnknownInstrument:  DaisyChainInstrument
    {
        const string _address = "0x0000.0x0000.0x0000";

        internal override string GetRootAddress()
        {
            return _address;
        }

        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string rtnMessage = "Unkown Error";

            // If formatting throws, the preset fallback message is returned.
            try
            {
                rtnMessage = InsertSpacesIntoCamelCaseString(hcResult.ToString());
            }
            catch { }

            return rtnMessage;
        }

        internal override string LookupFriendlySource(string address)
        {
            return "Unkown Source";
        }

		public override int ChainPosition
		{
			get
			{
				return INVALID_CHAIN_POSITION;
			}
		}
    }
}
