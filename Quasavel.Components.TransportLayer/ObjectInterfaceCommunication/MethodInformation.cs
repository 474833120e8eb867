/*
 * Describes one remote method: its name, declared parameter count, parameter descriptions,
 * interface and method IDs, and action.
 */
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    public class MethodInformation
    {
		public string mName;
        public UInt16 mNumberOfParameters;
		public List<ParameterInformation> mParameters;
        public byte mInterfaceID;
        public UInt16 mMethodID;
        public HoiPacket2Constants.Hoi2Action mAction;

		public MethodInformation()
		{
            mParameters = new List<ParameterInformation>();
		}

		/// <summary>
		/// Builds a new list but shares the source's ParameterInformation objects. The count is
		/// copied, not recomputed from the list. A null source gives an empty list. If the source
		/// list is null, the exception is swallowed, leaving the scalars copied and an empty list.
		/// </summary>
		public MethodInformation( MethodInformation methodInformation )
		{
			try
			{
				if ( methodInformation == null )
				{
					mParameters = new List<ParameterInformation>();
					return;
				}

				mName = methodInformation.mName;
				mNumberOfParameters = methodInformation.mNumberOfParameters;
				mInterfaceID = methodInformation.mInterfaceID;
				mMethodID = methodInformation.mMethodID;
				mAction = methodInformation.mAction;

                mParameters = new List<ParameterInformation>();
                foreach (ParameterInformation parameterInfo in methodInformation.mParameters)
				{
					mParameters.Add(parameterInfo);
				}
			}
			catch (Exception)
			{ }
		}
    }
}
