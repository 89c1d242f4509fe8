/*
 * Drives a transponder over one serial port using a binary framed protocol, and hands received
 * bytes to a GDL90Receiver. A one-second timer reads the current settings from the PingControl
 * form. For each enabled message it builds a SAGETECH_PACKET, lets the payload object fill its
 * fields, computes the two checksums over header and payload, then writes and logs the frame.
 * Every frame is length + 8 bytes: five header bytes, the payload, then fletcher, checksum and end
 * byte. Incoming data is passed straight to the receiver on the port's event thread, and updateGui
 * fires when the receiver reports a complete message.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Timers;
using System.Text;

namespace Ping200SControl
{
    public class SageTechControl : IDisposable
    {
        SerialPort serialPort;
        public GDL90Receiver gdl90Receiver;
        System.Timers.Timer updateTimer;
        PingControl gui;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                updateTimer.Dispose();
                serialPort.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        public SageTechControl(PingControl parent, String portName, Int32 baudRate, Parity parity)
        {
            serialPort = new SerialPort();
            serialPort.PortName = portName;
            serialPort.BaudRate = baudRate;
            // Reads and writes give up after 100 ms, so a stalled port throws a TimeoutException
            // rather than blocking the timer thread indefinitely.
            serialPort.ReadTimeout = serialPort.WriteTimeout = 100;
            gui = parent;
            serialPort.Parity = parity;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.None;
            // The default ReceivedBytesThreshold of 1 raises DataReceived as soon as a single
            // byte has arrived; Mono's SerialPort throws when it is set, so it is left alone.

            serialPort.DataReceived += new SerialDataReceivedEventHandler(dataReceivedHandler);
            // A failed open is only written to the console; the object is still built, and
            // isPortOpen then reports false.
            try
            {
                serialPort.Open();
            }
            catch
            {
                Console.WriteLine("Unable to open port {0}", portName);
            }

            updateTimer = new System.Timers.Timer(1000);
            updateTimer.AutoReset = true;
            updateTimer.Elapsed += new System.Timers.ElapsedEventHandler(updateEvent);

            // The timer and the receiver exist only when the port opened, so nothing is ever sent
            // on a port that failed to open.
            if (isPortOpen())
            { 
                updateTimer.Start();
                gdl90Receiver = new GDL90Receiver(gui);
            }
        }
        /// <summary>
        /// Runs once a second on a thread-pool thread, sending the preflight message first and then
        /// the operating message, each only when its enable getter on the form returns true.
        /// </summary>
        void updateEvent(Object sender, ElapsedEventArgs e)
        {
            // With a debugger attached the timer is paused for the length of the handler, so ticks
            // do not stack up while execution is stopped at a breakpoint; it is restarted at the
            // end.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                ((System.Timers.Timer)sender).Stop();
            }

            if (gui.getSTPreFlightMsgEn())
            { 
                SAGETECH_PACKET packet = new SAGETECH_PACKET(SAGETECH_TYPE.PREFLIGHT_DATA);
                ((PREFLIGHT_DATA)packet.payload).setFlightId(gui.getSTFlightId());
                // Checksums must be computed after the payload is filled in, because they cover
                // the payload bytes.
                packet.calculateChecksums();

                // length + 8 is the whole frame: a 10-byte payload plus 5 header bytes and 3
                // trailer bytes gives 18.
                serialPort.Write(packet.asBytes(), 0, packet.length + 8);
                gui.AddMessageToList("<--", "ST Preflight Data Message", packet.asBytes());
            }
            // Leaves a 10 ms gap between the two frames.
            System.Threading.Thread.Sleep(10);

            if (gui.getSTModeMsgEn())
            {
                SAGETECH_PACKET packet = new SAGETECH_PACKET(SAGETECH_TYPE.OPERATING_DATA);
                ((OPERATING_DATA)packet.payload).setAltitude(gui.getSTAltitude());
                ((OPERATING_DATA)packet.payload).setSquawkCode(gui.getSTSquawkCode());

                // Exactly one of the three flags below is true for a given mode; setMode turns it
                // into the wire value, which differs from the enum value (STANDBY is 0 here but 1
                // on the wire).
                SAGETECH_MODE mode = gui.getSageTechMode();
                bool ident = gui.getIdent();
                ((OPERATING_DATA)packet.payload).setMode(
                    mode == SAGETECH_MODE.ALT,
                    mode == SAGETECH_MODE.ON,
                    mode == SAGETECH_MODE.STANDBY,
                    ident);
                packet.calculateChecksums();

                serialPort.Write(packet.asBytes(), 0, packet.length + 8);            
                gui.AddMessageToList("<--", "ST Operating Data Message", packet.asBytes());
            }

            if (System.Diagnostics.Debugger.IsAttached)
            {
                ((System.Timers.Timer)sender).Start();
            }
        }
        public Boolean isPortOpen()
        {
            if (serialPort == null)
                return false;
            else
                return serialPort.IsOpen;
        }
        /// <summary>
        /// Stops the periodic sends before closing the port; the port is closed only if it is open.
        /// </summary>
        public void close()
        {
            updateTimer.Stop();
            if (serialPort.IsOpen)
                serialPort.Close();
        }
        public String getErrorString()
        {
            return "Unknown Error";
        }
        /// <summary>
        /// Raised from the serial port's event thread, not the UI thread.
        /// </summary>
        public delegate void updateGuiDelegate();
        public event updateGuiDelegate updateGui;
        void dataReceivedHandler(
            object sender,
            SerialDataReceivedEventArgs e
        )
        {
            SerialPort sp = (SerialPort)sender;
            // updateGui fires only when the receiver's dataReceivedHandler returns true and a
            // handler is subscribed.
            if (gdl90Receiver.dataReceivedHandler(sp) && updateGui != null)
                updateGui();
        }

        static int SAGETECH_START_BYTE = 0xA5;
        static int SAGETECH_ADDRESS = 0x01;
        static int SAGETECH_ID = 0x00;
        static int SAGETECH_END_BYTE = 0x5A;

        /// <summary>
        /// Wire values of the message-type byte; NONE builds a packet with no payload and a length
        /// of 0.
        /// </summary>
        enum SAGETECH_TYPE : byte
        {
            NONE                = 0,
            PREFLIGHT_DATA      = 2,
            OPERATING_DATA      = 3
        };

        /// <summary>
        /// Mode as chosen on the form; setMode maps it to the wire encoding.
        /// </summary>
        public enum SAGETECH_MODE
        {
            STANDBY = 0,
            ON = 1,
            ALT = 2
        };

        /// <summary>
        /// getLength must equal asBytes().Length, because the packet's length byte, its checksum
        /// loop and the write count all rely on it.
        /// </summary>
        abstract class SAGETECH_PAYLOAD 
        {
            public abstract byte[] asBytes();
            public abstract byte getLength();
        };

        class PREFLIGHT_DATA : SAGETECH_PAYLOAD
        {
            /// <summary>
            /// Ten bytes on the wire, but only the first eight carry the id; the last two stay
            /// zero.
            /// </summary>
            byte[]  flightId = new Byte[10];
            public void setFlightId(String id)
            {
                flightId = new Byte[10];  // Clears any previously set id.
                if (String.IsNullOrWhiteSpace(id))
                    return;
                // Pads a short id with spaces to eight characters, and a longer id is cut to its
                // first eight ASCII bytes. Example: "N123" becomes "N123    " followed by two zero
                // bytes.
                id = id.PadRight(8);
                Array.Copy(Encoding.ASCII.GetBytes(id), 0, flightId, 0, 8);
            }

            public override byte[] asBytes()
            {
                return flightId;
            }
            public override byte getLength()
            {
                return 10;
            }
        };

        class OPERATING_DATA : SAGETECH_PAYLOAD
        {
            UInt16  squawkCode;
            UInt16  altitude;
            byte    mode;
            byte[] rfu  = new byte[3];

            /// <summary>
            /// Serialises as squawk (2 bytes), altitude (2 bytes), mode (1 byte) and three zero
            /// bytes, eight in all. BitConverter gives host byte order, so the reversal puts the
            /// most significant byte first on a little-endian host.
            /// </summary>
            public override byte[] asBytes()
            {
                ArrayList array = new ArrayList();
                byte[] fieldBytes = BitConverter.GetBytes(squawkCode);
                Array.Reverse(fieldBytes);
                array.AddRange(fieldBytes);
                fieldBytes = BitConverter.GetBytes(altitude);
                Array.Reverse(fieldBytes);
                array.AddRange(fieldBytes);
                array.Add(mode);
                array.AddRange(rfu);
                return (byte[])array.ToArray(typeof(byte));
            }
            public override byte getLength()
            {
                return 8;
            }
            /// <summary>
            /// Packs the four decimal digits as octal digits of three bits each, the lowest digit
            /// in bits 0-2. Example: 7700 gives digits 0,0,7,7, so 7&lt;&lt;9 | 7&lt;&lt;6 =
            /// 0x0FC0. Digits 8 and 9 keep only their low three bits, and any digit beyond the
            /// fourth is ignored.
            /// </summary>
            public void setSquawkCode(int squawk)
            {
                int digit = 0;
                squawkCode = 0;
                digit = (squawk / 1) % 10;
                squawkCode = (UInt16)((digit & 0x07));
                digit = (squawk / 10) % 10;
                squawkCode |= (UInt16)((digit & 0x07) << 3);
                digit = (squawk / 100) % 10;
                squawkCode |= (UInt16)((digit & 0x07) << 6);
                digit = (squawk / 1000) % 10;
                squawkCode |= (UInt16)((digit & 0x07) << 9);
            }
            /// <summary>
            /// Null is encoded as 0x8000. Otherwise the altitude is clamped to -1200..126700 and
            /// divided by 100, truncating toward zero, so 3550 becomes 35. Negative results are
            /// stored as 16-bit two's complement, so -1200 gives 0xFFF4.
            /// </summary>
            public void setAltitude(Int32? alt)
            {
                if (alt == null)
                    altitude = 0x8000;
                else
                {
                    if (alt < -1200)
                        alt = -1200;
                    else if (alt > 126700)
                        alt = 126700;
                    alt /= 100;
                    altitude = ((UInt16)alt);
                }
            }
            /// <summary>
            /// Flags are tested in priority order alt, on, stby, giving 3, 2 or 1, or 0 if none is
            /// set; ident then adds bit 0x04. Example: ALT with ident gives 7.
            /// </summary>
            public void setMode(Boolean alt, Boolean on, Boolean stby, Boolean ident)
            {
                if (alt)
                    mode = 3;
                else if (on)
                    mode = 2;
                else if (stby)
                    mode = 1;
                else
                    mode = 0;
                if (ident)
                    mode |= 0x04;
            }
        };

        /// <summary>
        /// Fields are kept in wire order; fletcher and checksum stay zero until calculateChecksums
        /// runs.
        /// </summary>
        class SAGETECH_PACKET
        {
            public byte startByte;
            public byte address;
            public SAGETECH_TYPE type;
            public byte id;
            public byte length;
            public SAGETECH_PAYLOAD payload;
            public byte fletcher;
            public byte checksum;
            public byte endByte;

            public SAGETECH_PACKET()
            {
                startByte = (byte)SAGETECH_START_BYTE;
                address = (byte)SAGETECH_ADDRESS;
                id = (byte)SAGETECH_ID;
                endByte = (byte)SAGETECH_END_BYTE;
            }
            /// <summary>
            /// Creates the payload object for the type and copies its length into the header; any
            /// other type leaves payload null and length 0.
            /// </summary>
            public SAGETECH_PACKET(SAGETECH_TYPE type)
            {
                this.startByte = (byte)SAGETECH_START_BYTE;
                this.address = (byte)SAGETECH_ADDRESS;
                this.id = (byte)SAGETECH_ID;
                this.type = type;
                switch (type)
                {
                    case SAGETECH_TYPE.PREFLIGHT_DATA:
                        this.payload = new PREFLIGHT_DATA();
                        this.length = this.payload.getLength();
                        break;

                    case SAGETECH_TYPE.OPERATING_DATA:
                        this.payload = new OPERATING_DATA();
                        this.length = this.payload.getLength();
                        break;
                    default:
                        break;
                }
                this.endByte = (byte)SAGETECH_END_BYTE;
            }
            /// <summary>
            /// Fills only the header and trailer fields from a received frame; payload stays null.
            /// </summary>
            public SAGETECH_PACKET(byte[] data)
            {
                startByte = data[0];
                address = data[1];
                type = (SAGETECH_TYPE)data[2];
                id = data[3];
                length = data[4];
                fletcher = data[length+5];
                checksum = data[length+6];
                endByte  = data[length+7];
            }

            /// <summary>
            /// Emits header, payload bytes and trailer in wire order; the trailer holds whatever
            /// checksums were last computed.
            /// </summary>
            public byte[] asBytes()
            {
                ArrayList array = new ArrayList(){
                    startByte, 
                    address, 
                    (byte)type,
                    id,
                    length
                };
                array.AddRange(payload.asBytes());
                array.Add(fletcher);
                array.Add(checksum);
                array.Add(endByte);
                return (byte[])array.ToArray(typeof(byte));
            }
            /// <summary>
            /// Sums the first length + 5 bytes (header and payload) into checksum and adds each
            /// running sum into fletcher, both wrapping modulo 256. Example: after 0xA5 and 0x01
            /// the checksum is 0xA6 and fletcher is 0xA5 + 0xA6 = 0x14B, kept as 0x4B. The stale
            /// trailer bytes in the copy lie past the summed range, so they do not affect the
            /// result.
            /// </summary>
            public void calculateChecksums()
            {
                byte[] data = asBytes();
                checksum = 0;
                fletcher = 0;
                for (int i = 0; i < length + 5; i++)
                {
                    checksum += data[i];
                    fletcher += checksum;
                }
            }
        };

    }
}
