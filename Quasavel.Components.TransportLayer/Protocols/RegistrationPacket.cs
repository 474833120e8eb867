/*
 * Holds one registration message: an action code, a response code and two addresses. The
 * constructor creates both addresses up front, so RegistrationDecoder.Convert can fill them in
 * place, and every setter is internal, so only this assembly can change a packet's fields.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    public class RegistrationPacket
    {
        /// <summary>
        /// Until a value is set, this and mResponseCode hold their enum's zero value.
        /// </summary>
        private RegistrationActionCode mActionCode;

        private HcResult mResponseCode;

        private HarpAddress mRequestedAddress;
        private HarpAddress mResponseAddress;

        public RegistrationPacket()
        {
            // Creating both addresses here is what lets the decoder call SetData on them without a
            // null check.
            mRequestedAddress = new HarpAddress();

            mResponseAddress = new HarpAddress();
        }

        #region Public Properties

        public RegistrationActionCode ActionCode
        {
            get
            {
                return ( mActionCode );
            }

            internal set
            {
                mActionCode = value;
            }

        }

        public HcResult ResponseCode
        {
            get
            {
                return ( mResponseCode );
            }

            internal set
            {
                mResponseCode = value;
            }

        }

        /// <summary>
        /// The getter hands out the stored address object itself, not a copy made here.
        /// </summary>
        public HarpAddress RequestedAddress
        {
            get
            {
                return ( mRequestedAddress );
            }

            internal set
            {
                mRequestedAddress = value;
            }

        }

        public HarpAddress ResponseAddress
        {
            get
            {
                return ( mResponseAddress );
            }

            internal set
            {
                mResponseAddress = value;
            }

        }
        #endregion
    }

}
