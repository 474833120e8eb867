/*
 * Holds a server's version alongside a fixed current version and reports whether the server's
 * major number is acceptable.
 */
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    internal  class ServerVersion
    {
		internal Version mVersion;
		internal Version mCurrentVersion = new Version((byte)48);

		#region Class methods
		internal ServerVersion()
		{
			mVersion = new Version(mCurrentVersion.MajorMinor);
		}

		internal void SetVersion(Version version)
		{
			mVersion = new Version(version.MajorMinor);
		}
		#endregion

		#region Class Properties
		/// <summary>
		/// True when the server's major number is equal to or below the current one, so a newer
		/// major fails.
		/// </summary>
		internal bool IsCompatible
		{
			get { return (mVersion.Major <= mCurrentVersion.Major); }
		}
		#endregion

		public override string ToString()
		{
			return (mVersion).ToString();
		}
    }
}
