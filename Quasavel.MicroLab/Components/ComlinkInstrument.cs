/*
 * Represents the ComLink itself as a chain member so errors from its fixed root address can be
 * worded: the message is the HcResult name split at capitals, the source is always "ComLink", and
 * its chain position is the invalid -1.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.MicroLab.Components
{
	internal class ComlinkInstrument : DaisyChainInstrument
	{
		const string _address = "0x0002.0x0000.0x0000";

        internal override string GetRootAddress()
        {
            return _address;
        }

        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string rtnMessage = "Unkown Error";

            try
            {
                rtnMessage = InsertSpacesIntoCamelCaseString(hcResult.ToString());
            }
            catch { }

            return rtnMessage;
        }

        internal override string LookupFriendlySource(string address)
        {
            return "ComLink";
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
