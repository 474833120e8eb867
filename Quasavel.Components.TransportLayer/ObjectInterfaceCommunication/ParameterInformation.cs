/*
 * Describes one method parameter by type, direction and name. The copy constructor copies all
 * three fields, and a null source leaves the defaults in place.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    public class ParameterInformation
	{
		public Parameter.ParameterTypes mType;
		public Direction mDirection;
		public string mName;

		public ParameterInformation()
		{
		}

		public ParameterInformation(ParameterInformation parameterInformation)
		{
			if (parameterInformation != null)
			{
				mType = parameterInformation.mType;
				mDirection = parameterInformation.mDirection;
				mName = parameterInformation.mName;
			}
		}
	}
}
