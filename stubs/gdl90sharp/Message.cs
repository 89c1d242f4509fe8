// Stand-in for the gdl90sharp library: the message types the program uses from it.
using System;

namespace Gdl90
{
    /// <summary>
    /// One unframed GDL90 message: the id byte first, then the payload, without the CRC.
    /// </summary>
    public class Message
    {
        public enum Id : byte
        {
            Heartbeat = 0x00,
            Ownship = 0x0A,
            OwnshipGeoAltitude = 0x0B,
            Ident = 0x25,
            Sensor = 0x28,
            Transponder_Config = 0x2B,
            Transponder_Status = 0x2F,
            pelviVel = 0x75,
            Encrypted = 0x39
        }

        private byte[] data;

        public Message(byte[] data)
        {
            this.data = (byte[])data.Clone();
        }

        public Id MessageId
        {
            get { return (Id)data[0]; }
        }

        public int Length
        {
            get { return data.Length; }
        }

        public byte[] ToArray()
        {
            return (byte[])data.Clone();
        }
    }

    /// <summary>
    /// An unframed message whose id is Message.Id.Encrypted: the byte after the id is Reserved, the
    /// rest is the encrypted payload.
    /// </summary>
    public class EncryptedMessage
    {
        public byte Reserved { get; }
        public byte[] EncryptedPayload { get; }

        internal EncryptedMessage(byte[] data)
        {
            Reserved = data[1];
            EncryptedPayload = new byte[data.Length - 2];
            Array.Copy(data, 2, EncryptedPayload, 0, EncryptedPayload.Length);
        }
    }

    public interface IMessageCrypto
    {
        Message Decrypt(EncryptedMessage message);
        EncryptedMessage Encrypt(Message message);
    }

    public class MessageRxEventArgs : EventArgs
    {
        public Message Message { get; }

        internal MessageRxEventArgs(Message message)
        {
            Message = message;
        }
    }

    public class ErrorEventArgs : EventArgs
    {
        public string Error { get; }

        internal ErrorEventArgs(string error)
        {
            Error = error;
        }
    }
}
