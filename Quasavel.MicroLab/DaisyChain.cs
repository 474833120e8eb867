/*
 * Front end for a chain of ML600 instruments reached over one shared ComLink. Connect opens the
 * link, then walks the returned object tree to build ML600 wrappers sorted by chain position.
 * Disconnect empties those arrays and closes the link. Discover runs a timed search, collecting
 * XML announcements from discovery events under a lock. GetErrors splits a ComLink error string
 * into entries, parses each one, finds the sending instrument by module id, and lets that
 * instrument word the message.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Threading;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Discovery;

using Quasavel.MicroLab.Components;

namespace Quasavel.MicroLab
{
	public class DaisyChain
	{
		const int DEFAULT_IP_PORT = 2000;
        const string ML600_OBJECT_NAME = "ML600";

        /// <summary>
        /// The lists are filled while building. The arrays are sorted snapshots handed out by
        /// ML600s and Instruments, and they are replaced rather than changed.
        /// </summary>
        List<ML600Instrument> _ml600InstrumentList;
        ML600Instrument[] _ml600InstrumentArray;

        List<DaisyChainInstrument> _instrumentList;
        DaisyChainInstrument[] _instrumentArray;

		ComLink _comLink;

		List<DiscoveredInstrument> _discoveredInstruments;
		ResourceBrowser _resourceBrowser;

		public EventHandler<ComLinkEventArgs> ComLinkEvent;

        public ML600Instrument[] ML600s
        {
            get { return _ml600InstrumentArray; }
        }
        public DaisyChainInstrument[] Instruments
        {
            get { return _instrumentArray; }
        }

		public DaisyChain()
		{
			_comLink = new ComLink();
			_comLink.ComLinkEvent += new EventHandler<ComLinkEventArgs>(_comLink_ComLinkEvent);

            _ml600InstrumentArray = new ML600Instrument[0];
            _instrumentArray = new DaisyChainInstrument[0];

			_instrumentList = new List<DaisyChainInstrument>();
			// Before any connection this list holds only a ComlinkInstrument. BuildDaisyChain
			// replaces the list with one that does not contain it.
			_instrumentList.Add(new ComlinkInstrument());

			_discoveredInstruments = new List<DiscoveredInstrument>();
			_resourceBrowser = new ResourceBrowser();
			_resourceBrowser.DiscoveryEvent += new EventHandler<DiscoveryEventArgs>(resrouceBrowser_DiscoveryEvent);
		}

		public void Connect(string address, int ipPort)
		{
			// BuildDaisyChain runs only after the link is up, because it queries the object tree
			// over it.
			_comLink.Connect(Guid.Empty.ToString(), address, ipPort);
			BuildDaisyChain();
		}

		public void Connect(string address)
		{
			Connect(address, DEFAULT_IP_PORT);
		}

		public void Disconnect()
		{
			// Once disconnected, ML600s and Instruments return empty arrays. The ML600 list is
			// null until the first Connect, hence the null check.
			_ml600InstrumentArray = new ML600Instrument[0];
            _instrumentArray = new DaisyChainInstrument[0];

            if (_ml600InstrumentList != null) _ml600InstrumentList.Clear();
            _instrumentList.Clear();

			_comLink.Disconnect();
		}

		public Boolean IsConnected
		{
			get
			{
				return _comLink.Connected;
			}
		}

		public DiscoveredInstrument[] Discover(UInt16 discoverTimeSeconds)
		{
			// Reset the discovered instruments and tell it to start discovering.
			_discoveredInstruments.Clear();
			// Announcements gather while this thread sleeps for discoverTimeSeconds * 1000 ms,
			// e.g. 5000 ms for 5. The UInt16 range keeps the product inside int.
			_resourceBrowser.Discover(discoverTimeSeconds);
			// Now wait the specified amount of time for the instruments
			// to be discovered
			Thread.Sleep(discoverTimeSeconds * 1000);

			// Now that the discover for instruments is complete, populate the
			// returned array with the discovered instruments
            DiscoveredInstrument[] discoveredInstrumentArray;
            // The copy is taken under the same lock the discovery handler uses, so no entry is
            // added mid-copy.
            lock (_discoveredInstruments)
            {
                discoveredInstrumentArray = new DiscoveredInstrument[_discoveredInstruments.Count];
                _discoveredInstruments.CopyTo(discoveredInstrumentArray);
            }

			return discoveredInstrumentArray;
		}

		void resrouceBrowser_DiscoveryEvent(object sender, DiscoveryEventArgs e)
		{
			// Events without a document are ignored. Otherwise only the first "server" element is
			// deserialized.
			if (e.mDocument != null)
			{
				lock (_discoveredInstruments)
				{
					XmlSerializer xmlSer = new XmlSerializer(typeof(DiscoveredInstrument));
					TextReader xmlReader = new StringReader(e.mDocument.GetElementsByTagName("server")[0].OuterXml);

					DiscoveredInstrument di = (DiscoveredInstrument)xmlSer.Deserialize(xmlReader);
					_discoveredInstruments.Add(di);
				}
			}
		}

        void BuildDaisyChain()
        {
            // A null root leaves both new lists empty, so both arrays end up with length zero.
            ObjectInformation rootObject = _comLink.GetObjectInformation(false, false, true);

            _ml600InstrumentList = new List<ML600Instrument>();

			_instrumentList = new List<DaisyChainInstrument>();

            if (rootObject != null)
            {
                AddModuleToDaisyChain(rootObject);
            }

			_ml600InstrumentArray = new ML600Instrument[_ml600InstrumentList.Count];
			// Sorting before the copy makes both arrays run from the lowest chain position up. For
			// example, module id 0x0001 counts as 0 and sorts before 0x0003, which gives 3.
			_ml600InstrumentList.Sort(CompareDaisyChainInstrumentsForSortingByChainIndex);
			_ml600InstrumentList.CopyTo(_ml600InstrumentArray);

            _instrumentArray = new DaisyChainInstrument[_instrumentList.Count];
			_instrumentList.Sort(CompareDaisyChainInstrumentsForSortingByChainIndex);
			_instrumentList.CopyTo(_instrumentArray);
        }

        void AddModuleToDaisyChain(ObjectInformation objectInformation)
        {
            // Only objects named "ML600" become instruments, but every object's subobjects are
            // searched, so ML600s are found at any depth.
            switch (objectInformation.mName)
            {
                    
                case ML600_OBJECT_NAME:

                    // Each ML600 gets its own ML600System from its address and the shared ComLink,
                    // and is added to both lists.
                    ML600Instrument ml600Instrument = new ML600Instrument(new ML600.ML600System(_comLink, objectInformation.mAddress), _comLink);
                    _ml600InstrumentList.Add(ml600Instrument);
					_instrumentList.Add(ml600Instrument);
                    break;
            }

            foreach (ObjectInformation oi in objectInformation.mSubobjects)
            {
                AddModuleToDaisyChain(oi);
            }
        }

        void _comLink_ComLinkEvent(object sender, ComLinkEventArgs e)
        {
            if (ComLinkEvent != null)
            {
                ComLinkEvent(sender, e);
            }
        }

		public InstrumentError[] GetErrors(ComLinkException exception)
		{
			return GetErrors(exception.Message);
		}

		public InstrumentError[] GetErrors(string errorMessage)
		{
			try
			{
                InstrumentError[] errors = new InstrumentError[0];

				// Split error string into individual errors
				string[] errorArray = errorMessage.Split(';');
				// Split never returns an empty array. An empty message, or a trailing ';', yields
				// an empty entry that fails parsing and is rethrown below.
				if (errorArray != null && errorArray.Length > 0)
				{
					// Reallocate error array to proper size before looping error messages
					errors = new InstrumentError[errorArray.Length];
					// Entry i of the result comes from segment i of the message, so "A;B" gives
					// two errors in that order.
					for (int i = 0; i < errorArray.Length; i++)
					{
						// Get HcResultEx out of error string
						HcResultEx hcResultEx = ExtractHcResultFromString(errorArray[i]);
						// Find instrument that sent notification
						DaisyChainInstrument instrument = FindInstrument(hcResultEx.Address.ToString());
						// Setup human readable error messages.
						errors[i] = new InstrumentError(instrument.LookupErrorMessage(errorArray[i], hcResultEx.Result), instrument.LookupFriendlySource(hcResultEx.Address.ToString()), hcResultEx);
					}
				}

				return errors;
			}
			catch(Exception ex)
			{
				// A failure in any entry discards all entries, and the original error is kept as
				// the inner exception.
				throw new Exception("Unable to parse errors", ex);
			}
		}

		private HcResultEx ExtractHcResultFromString(string exceptionMessage)
		{
			HcResultEx hcResultEx;

            // This expression has all the token used to split the exception string into HcResultEx properties.
			Regex expression = new Regex("Source|ErrorCode|[:,]");

			// Splitting on the labels, colons and commas and then dropping empty pieces leaves the
			// values. For example, "Source:0x0002.0x0000.0x0000,ErrorCode:01:0002:0F01" leaves the
			// address, "01", "0002" and "0F01", each parsed as hex.
			string[] tokens = expression.Split(exceptionMessage);
			List<string> tokenList = new List<string>();
			foreach (string token in tokens)
			{
				if (!String.IsNullOrEmpty(token))
				{
					tokenList.Add(token);
				}
			}

            // Expected to have 4 properties: Source, ErrorCode, SubSystemID, FirmwareError
			if (tokenList.Count == 4)
			{
                // Pass the extracted properties to the HcResultEx constructor.
				hcResultEx = new HcResultEx(new HarpAddress(tokenList[0]),
                                            Convert.ToByte(tokenList[1], 16),
                                            Convert.ToUInt16(tokenList[2], 16),
                                            (HcResult)Convert.ToUInt16(tokenList[3], 16));
			}
			else
			{
				// Any other count, from a missing field or an extra separator, rejects the entry.
				throw new Exception("Unable to create HcResultEx object");
			}

			return hcResultEx;
		}

		private DaisyChainInstrument FindInstrument(string address)
		{
			// Falls back to UnknownInstrument, so GetErrors always has an instrument to ask.
			DaisyChainInstrument instrument = new UnknownInstrument();

			List<DaisyChainInstrument> masterInstrumentList = new List<DaisyChainInstrument>(_instrumentList);
            // A fresh ComlinkInstrument is appended to a copy, so the link's own address resolves
            // without changing _instrumentList. The first instrument with a matching ModuleID
            // wins.
            masterInstrumentList.Add(new ComlinkInstrument());

			HarpAddress instrumentAddress = new HarpAddress(address);
			foreach(DaisyChainInstrument ins in masterInstrumentList)
			{
				HarpAddress temp = new HarpAddress(ins.GetRootAddress());
				if (instrumentAddress.ModuleID == temp.ModuleID)
				{
					instrument = ins;
					break;
				}
			}

			return instrument;
		}

		int CompareDaisyChainInstrumentsForSortingByChainIndex(DaisyChainInstrument x, DaisyChainInstrument y)
		{
			int returnVal = 0;

			// A null sorts before a non-null instrument. Otherwise instruments are ordered by
			// ChainPosition, and equal positions, such as two -1 values, compare as 0.
			if (x != null && y == null)
			{
				returnVal = 1;
			}
			else if (x == null && y != null)
			{
				returnVal = -1;
			}
			else if (x.ChainPosition > y.ChainPosition)
			{
				returnVal = 1;
			}
			else if (x.ChainPosition < y.ChainPosition)
			{
				returnVal = -1;
			}

			return returnVal;
		}
	}
}
