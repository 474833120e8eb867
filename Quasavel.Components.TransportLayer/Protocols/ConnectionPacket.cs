/*
 * Holds the five fields of one 8-byte connection record: command, type, message ID, response code
 * and a 16-bit data value. The setters are internal, so code outside this assembly can read
 * packets but only code inside it, such as ConnectionDecoder.Convert and the ConnectionProtocol
 * assemblers, fills them in.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
   public class ConnectionPacket
   {
      public ConnectionPacket()
      {
      }

      public ConnectionCommand Command
      {
         get { return this.mCommand; }
         internal set { this.mCommand = value; }
      }
      private ConnectionCommand mCommand;
      
      public ConnectionType Type
      {
         get { return this.mType; }
         internal set { this.mType = value; }
      }
      private ConnectionType mType;

      public ushort MessageID
      {
         get { return this.mMessageID; }
         internal set { this.mMessageID = value; }
      }
      private ushort mMessageID;

      public ResponseCode ResponseCode
      {
         get { return this.mResponseCode; }
         internal set { this.mResponseCode = value; }
      }
      private ResponseCode mResponseCode;

      public ushort DataValue
      {
         get { return this.mDataValue; }
         internal set { this.mDataValue = value; }
      }
      private ushort mDataValue;
   }
}
