/*
 * Holds one HARP header: source and destination addresses, the carried protocol, an action byte
 * and the payload length. HarpProtocol.Send fills one and GetBytes serializes it. On receive the
 * decoder yields one, which OnReceive uses for dispatch and hands on as context.
 */
using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// HARP protocol specific packet.
	/// </summary>
	public class HarpPacket
	{
		#region constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public HarpPacket()
		{  
			mSrcAddress = new HarpAddress();
			mDstAddress = new HarpAddress();
            // Fresh addresses mean a new packet exposes no null address until a setter replaces
            // them.
            mProtocol = HarpTransportableProtocol.NotDefined;
		}		
        #endregion

		#region instance members
        public HarpAddress SrcAddress
		{
			get { return mSrcAddress; }			
			internal set { mSrcAddress = value; }
		}

		public HarpAddress DstAddress
		{
			get { return mDstAddress; }			
			internal set { mDstAddress = value; }
		}

        public HarpTransportableProtocol Protocol
		{
			get { return mProtocol; }			
            internal set { mProtocol = value; }
		}

		public byte Action
		{
			get { return mAction; }			
			internal set { mAction = value; }
		}

		/// <summary>
		/// Counts payload bytes only, not the header; Send sets it from data.Length.
		/// </summary>
		public ushort Length
		{
			get { return mLength; }			
			internal set { mLength = value; }
		}    
		#endregion
        
		#region instance data
		private HarpAddress mSrcAddress;
		private HarpAddress mDstAddress;
        private HarpTransportableProtocol mProtocol;
        private byte mAction;
		private ushort mLength;
		#endregion
    }
}
