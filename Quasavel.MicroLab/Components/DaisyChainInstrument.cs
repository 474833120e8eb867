using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.MicroLab.Components
{
    public abstract class DaisyChainInstrument
    {
		// This mask removes the 'service bits' at the top of the modid.
		const ushort MODULE_ID_CHAIN_POSITION_MASK = 0x001F; 

		// Indicates the zero chain position value for this instrument.
	    const ushort MODULE_ID_CHAIN_POSITION_ZERO = 0x0001;

		protected const int INVALID_CHAIN_POSITION = -1;

        internal const ushort FIRMWARE_SPECIFIC_SUBSYSTEM_ERROR_MASK = 0x0F00;

        internal abstract string GetRootAddress();
        internal abstract string LookupErrorMessage(string errorMessage, HcResult hcResult);
        internal abstract string LookupFriendlySource(string address);

		/// <summary>
		/// Swaps only the first dot-separated part of a three-part address, e.g.
		/// "0x0003.0x0010.0x0005" with "0x0001" gives "0x0001.0x0010.0x0005". Any other part count
		/// returns null.
		/// </summary>
		internal string ReplaceModuleId(string oldAddress, string newModuleId)
		{
			string newAddress = null;
			string[] addressParts = oldAddress.Split('.');
			if (addressParts != null && addressParts.Length == 3)
			{
				// Replace the passed new ModuleID
				newAddress = newModuleId + "." + addressParts[1] + "." + addressParts[2];
			}

			return newAddress;
		}

        /// <summary>
        /// Puts a space before each uppercase letter after the first, e.g. "DeviceBusy" becomes
        /// "Device Busy". The offset counts the spaces already added, so each insert stays on the
        /// right character.
        /// </summary>
        internal string InsertSpacesIntoCamelCaseString(string camelCaseString)
        {
            string rtnString = camelCaseString;
            int offset = 0;

            for (int i = 1; i < camelCaseString.Length; i++)
            {
                if (Char.IsUpper(camelCaseString[i]))
                {
                    rtnString = rtnString.Insert(i + offset++, " ");
                }
            }
            return rtnString;
        }

		// Extracts the chain position from the passed ushort
	    int ExtractChainPosition(ushort moduleId)
	    {
		    int chainPosition = 0;

		    if (moduleId != MODULE_ID_CHAIN_POSITION_ZERO) 
		    {
			    // Mask is used to get rid of the 'service bits'
			    chainPosition = moduleId & MODULE_ID_CHAIN_POSITION_MASK;
		    }

		    return chainPosition;
	    }

		int ExtractChainPosition(String address)
	    {
	        HarpAddress harpAddress = new HarpAddress(address);
		    return ExtractChainPosition(harpAddress.ModuleID);
	    }

		/// <summary>
		/// Subclasses with no real place in the chain override this to return
		/// INVALID_CHAIN_POSITION, so they sort ahead of every real unit.
		/// </summary>
		public virtual int ChainPosition
	    {
		    get 
		    {
			    return ExtractChainPosition(GetRootAddress());
		    }
	    }
    }
}
