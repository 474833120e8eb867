/*
 * Wraps one ML600 found on the chain, pairing its object tree with the shared ComLink. File
 * downloads go to the matching CPU through the Downloader. Its progress events reach this
 * instance's DownloadEvent only while a download runs. Errors are worded by the instrument's
 * firmware lookup or from the HcResult name, and equality follows the wrapped ML600System.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.MicroLab.Components
{
	//------------------------------------------------------------------------
	public class ML600Instrument : DaisyChainInstrument
	{
		ML600.ML600System _ml600System;
		ComLink _comLink;

		/// <summary>
		/// Receives download progress from DownloadFpga, DownloadRuntime and DownloadMethod.
		/// Because this is a public delegate field, callers attach with +=.
		/// </summary>
		public EventHandler<Downloader.DownloadEventArgs> DownloadEvent;

		internal ML600Instrument(ML600.ML600System ml600System, ComLink comLink)
		{
			_ml600System = ml600System;
			_comLink = comLink;
		}

		public ML600.ML600System.CML600Root Instrument
		{
			get { return _ml600System.ML600; }
		}

		private void Download(string cpuAddress, string fileName)
		{
			// The static downloader event is subscribed only around this call. The finally removes
			// the handler even when the download throws. Removal with a new delegate works because
			// delegates with the same target and method compare equal.
			Downloader.DownloadEvent += new EventHandler<Downloader.DownloadEventArgs>(DownloadEventHandler);
			try
			{
				if (!Downloader.DownloadByAddress(_comLink, cpuAddress, fileName))
				{
					throw new Exception("Download failed.");
				}
			}
			finally
			{
				Downloader.DownloadEvent -= new EventHandler<Downloader.DownloadEventArgs>(DownloadEventHandler);
			}
		}

		public void DownloadFpga(string fileName)
		{
			Download(_ml600System.ML600.FpgaCpu.Address, fileName);
		}

		public void DownloadRuntime(string fileName)
		{
			Download(_ml600System.ML600.MainCpu.Address, fileName);
		}

		public void DownloadMethod(string fileName, string methodName)
		{
			Download(_ml600System.ML600.LuaCpu.Address, fileName);

			// The method name is set only after a successful download, since a failed one throws
			// first.
			_ml600System.ML600.MethodExecuter.SetMethodName(methodName);
		}

		public string FpgaVersion
		{
			get
			{
				String str;
				_ml600System.ML600.FpgaCpu.Version(out str);
				return str;
			}
		}

		public string RuntimeVersion
		{
			get
			{
				String str;
				_ml600System.ML600.MainCpu.Version(out str);
				return str;
			}
		}

		public string MethodName
		{
			get { return _ml600System.ML600.MethodExecuter.GetMethodName(); }
		}

		// Comparison
		public static Boolean operator ==(ML600Instrument lh, ML600Instrument rh)
		{
			Boolean returnVal = false;

			// Equal when both references are the same, including two nulls. Unequal when only one
			// is null. Otherwise the ML600System fields are compared with ==. ReferenceEquals
			// keeps this operator from calling itself.
			if (ReferenceEquals(lh, rh) || (!ReferenceEquals(lh, null) && !ReferenceEquals(rh, null) && lh._ml600System == rh._ml600System))
			{
				returnVal = true;
			}

			return returnVal;
		}
		public static Boolean operator !=(ML600Instrument lh, ML600Instrument rh)
		{
			Boolean returnVal = false;

			if (!(lh == rh))
			{
				returnVal = true;
			}

			return returnVal;
		}
		public override int GetHashCode()
		{
			// Reads four characters after the first 'x' of the address as a hexadecimal number, e.g.
			// "0x0003..." gives 3.
			return Convert.ToInt32(_ml600System.ML600.Address.Substring(_ml600System.ML600.Address.IndexOf('x') + 1, 4), 16);
		}
		public override bool Equals(object obj)
		{
			Boolean returnVal = false;

			if (obj is ML600Instrument)
			{
				if (((ML600Instrument)obj)._ml600System == _ml600System)
				{
					returnVal = true;
				}
			}
			
			return returnVal;
		}

		private void DownloadEventHandler(object sender, Downloader.DownloadEventArgs e)
		{
			if (DownloadEvent != null)
			{
				DownloadEvent(sender, e);
			}
		}

        internal override string GetRootAddress()
        {
            return _ml600System.ML600.Address;
        }

        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string rtnMessage = "Unkown Error";

			// This mask is used to determine if the error was a firmware error or not.
			if ((Convert.ToUInt16(hcResult) & FIRMWARE_SPECIFIC_SUBSYSTEM_ERROR_MASK) == FIRMWARE_SPECIFIC_SUBSYSTEM_ERROR_MASK)
            {
				// Extract error information from the encapsulated error message.
				string module;
				// Reached when all four bits of 0x0F00 are set. For example, 0x0F23 & 0x0F00 =
				// 0x0F00 comes here, while 0x0123 gives 0x0100 and goes to the else branch.
				int subsystem, code;
				_ml600System.ErrorLookup.ParseErrorMessage(errorMessage, out module, out subsystem, out code);

				// Lookup error can only find the error message on the ML600 if the source address uses the static 0x0001 ModuleID.
				module = ReplaceModuleId(module, "0x0001");

				// Pass the firmware specific error information to the error lookup.
				rtnMessage = _ml600System.ErrorLookup.LookupErrorMessage(module, subsystem, code);
			}
			else
			{
				// Non-firmware results are worded from the enum member name, with a space put
				// before each inner capital.
				rtnMessage = InsertSpacesIntoCamelCaseString(hcResult.ToString());
			}

            return rtnMessage;
        }

        internal override string LookupFriendlySource(string address)
        {
            // The source is the property path to the object in the ML600 tree whose Address
            // matches, or "" if none does.
            return HOINameLookup.LookupObjectName(address, _ml600System);
        }

        public int DefaultTimeout
        {
            get
            {
                // Reads and writes go straight through to the wrapped system's SystemTimeout.
                return _ml600System.SystemTimeout;
            }
            set
            {
                _ml600System.SystemTimeout = value;
            }

        }
	}
}
