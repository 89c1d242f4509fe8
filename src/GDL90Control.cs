/*
 * Drives a transponder through a second serial port using a line-based text protocol, and logs the
 * text frames that come back. A one-second timer builds messages from the form's settings: a
 * callsign message on the first tick and every sixtieth after, a mode message on every tick, and a
 * raw message once after gdl90TxRawMessage is called. Each outgoing message ends with two hex
 * digits of a byte-sum checksum over all earlier characters, then a carriage return. Incoming
 * bytes are gathered into frames from a start flag up to FLAG_END. Each finished frame is logged,
 * classified by its two letters and followed by updateGui.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Text;

namespace Ping200SControl
{
    class GDL90Control : IDisposable
    {
        static double SERIAL_TIMEOUT = 2000;
        SerialPort serialPort = null;
        public GDL90Receiver gdl90Ownship;
        /// <summary>
        /// Holds the frame being received; xpdrBufferIndex counts the bytes stored so far, and 0
        /// means no frame has started.
        /// </summary>
        byte[] xpdrBuffer;
        int xpdrBufferIndex = 0;
        System.Timers.Timer timeoutTimer;
        System.Timers.Timer gdl90TXTimer;
        /// <summary>
        /// Counts timer ticks from 0; only its value modulo 60 is used.
        /// </summary>
        int gdl90TXCounter;
        /// <summary>
        /// Text of the raw message, without checksum or carriage return, which are appended when it
        /// is sent.
        /// </summary>
        public String rawMessageData;
        /// <summary>
        /// Set by gdl90TxRawMessage and cleared by the next tick as it sends the raw message.
        /// </summary>
        Boolean sendRawMessage = false;
        public static readonly byte FLAG_START1 = 0x5E;
        public static readonly byte FLAG_START2 = 0x23;
        public static readonly byte FLAG_END = 0x0D;

        PingControl gui;
        public delegate void updateGuiDelegate();
        public event updateGuiDelegate updateGui;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                timeoutTimer?.Dispose();
                gdl90TXTimer?.Dispose();
                serialPort?.Dispose();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The port, timers and receiver are created only when a port name and a non-zero baud rate
        /// are given; otherwise the object holds just its receive buffer.
        /// </summary>
        public GDL90Control(PingControl parent, String portName, Int32 baudRate, Parity parity)
        {
            xpdrBuffer = new byte[512];
            if (portName != null && baudRate != 0)
            {
                serialPort = new SerialPort();
                serialPort.PortName = portName;
                serialPort.BaudRate = baudRate;
                serialPort.ReadTimeout = serialPort.WriteTimeout = 100;
                gui = parent;
                serialPort.Parity = parity;
                serialPort.StopBits = StopBits.One;
                serialPort.Handshake = Handshake.None;
                // ReceivedBytesThreshold keeps its default of 1, which Mono cannot set.

                serialPort.DataReceived += new SerialDataReceivedEventHandler(dataReceivedHandler);
                try
                {
                    serialPort.Open();
                }
                catch
                {
                    Console.WriteLine("Unable to open port {0}", portName);
                }

                timeoutTimer = new System.Timers.Timer(SERIAL_TIMEOUT);
                timeoutTimer.AutoReset = false;
                timeoutTimer.Elapsed += new System.Timers.ElapsedEventHandler(timeoutElapsed);
                gdl90TXTimer = new System.Timers.Timer(1000);
                gdl90TXTimer.AutoReset = true;
                gdl90TXTimer.Elapsed += new System.Timers.ElapsedEventHandler(gdl90TxEvent);
                // Sending starts only when the port opened.
                if (isPortOpen())
                {
                    gdl90TXTimer.Start();
                    gdl90Ownship = new GDL90Receiver(gui);
                }
            }
        }
        private void timeoutElapsed(Object sender, ElapsedEventArgs e)
        {
        }
        /// <summary>
        /// Adds the ASCII codes of every character, wrapping modulo 256. Example: "^CS " is 0x5E +
        /// 0x43 + 0x53 + 0x20 = 0x114, which keeps 0x14, written by the caller as "14". Non-ASCII
        /// characters are encoded as '?' and counted as 0x3F.
        /// </summary>
        private byte calculateGDL90Checksum(string msg)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(msg);
            byte checksum = 0x00;
            for (int i = 0; i < msg.Length; i++)
            {
                checksum += bytes[i];
            }
            return checksum;
        }
        /// <summary>
        /// Only requests the send; rawMessageData must hold the text by the next tick, which writes
        /// it once.
        /// </summary>
        public void gdl90TxRawMessage()
        {
            sendRawMessage = true;
        }
        private void gdl90TxEvent(Object sender, ElapsedEventArgs e)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // gdl90TXCounter starts at 0, so the callsign goes out on the first tick and then
            // every 60 ticks, about once a minute.
            if (gdl90TXCounter % 60 == 0 && gui.getGDL90CallsignMsgEn())
            {
                stringBuilder.Clear();
                stringBuilder.Append("^CS ");
                stringBuilder.Append(gui.getGDL90Callsign());
                // The checksum covers everything built so far, including the prefix and its
                // trailing space.
                stringBuilder.AppendFormat("{0:X2}", calculateGDL90Checksum(stringBuilder.ToString()));
                stringBuilder.Append('\r');
                serialPort.Write(stringBuilder.ToString());
                gui.AddMessageToList("<--", "UCP Callsign Message", stringBuilder.ToString());
                gui?.LogApolloMessage(stringBuilder.ToString(), true);
            }

            if (gui.getGDL90ModeMsgEn())
            {
                stringBuilder.Clear();
                stringBuilder.Append("^MD ");
                stringBuilder.Append(gui.getGDL90ModeChar());
                stringBuilder.Append(',');
                stringBuilder.Append(gui.getGDL90IdentChar());
                stringBuilder.Append(',');
                // Squawk, emergency and health characters follow with no separators, so their
                // widths depend entirely on the form's getters.
                stringBuilder.Append(gui.getGDL90SquawkString());
                stringBuilder.Append(gui.getGDL90EmergencyChar());
                stringBuilder.Append(gui.getGDL90HealthyChar());

                stringBuilder.AppendFormat("{0:X2}", calculateGDL90Checksum(stringBuilder.ToString()));
                stringBuilder.Append('\r');
                serialPort.Write(stringBuilder.ToString());
                gui.AddMessageToList("<--", "UCP Mode Message", stringBuilder.ToString());
                gui?.LogApolloMessage(stringBuilder.ToString(), true);
            }

            if (sendRawMessage)
            {
                // Cleared before the text is read, so a request made while this one is written
                // is sent on the next tick.
                sendRawMessage = false;
                stringBuilder.Clear();

                // Copies the raw text as entered; no prefix is added, so the text must carry its
                // own.
                foreach (char character in rawMessageData)
                    stringBuilder.Append(character);

                stringBuilder.AppendFormat("{0:X2}", calculateGDL90Checksum(stringBuilder.ToString()));
                stringBuilder.Append('\r');
                serialPort.Write(stringBuilder.ToString());
                gui.AddMessageToList("<--", "UCP Raw Message", stringBuilder.ToString());
                gui?.LogApolloMessage(stringBuilder.ToString(), true);
            }
            // Incremented after the checks, which is why tick 0 sends the callsign.
            gdl90TXCounter++;
        }
        public Boolean isPortOpen()
        {
            if (serialPort == null)
                return false;
            else
                return serialPort.IsOpen;
        }
        /// <summary>
        /// Each member is checked for null because the constructor creates them only when a port
        /// name and baud rate were given.
        /// </summary>
        public void close()
        {
            if (timeoutTimer != null)
            {
                timeoutTimer.Stop();
            }
            if (gdl90TXTimer != null)
            {
                gdl90TXTimer.Stop();
            }
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }
        /// <summary>
        /// Names a frame by the two characters that follow its start byte and logs it under that
        /// name.
        /// </summary>
        private void gdl90ControlProcessPayload(byte[] workingBuffer)
        {
            if (workingBuffer[1] == 'A' && workingBuffer[2] == 'L')
            {
                gui?.AddMessageToList("-->", "Apollo AL Message", workingBuffer);
            }
            else if (workingBuffer[1] == 'M' && workingBuffer[2] == 'D')
            {
                gui?.AddMessageToList("-->", "Apollo MD Message", workingBuffer);
            }
            else if (workingBuffer[1] == 'R' && workingBuffer[2] == 'C')
            {
                gui?.AddMessageToList("-->", "Apollo RC Message", workingBuffer);
            }
            else
            {
                gui?.AddMessageToList("-->", "Apollo Unknown Message", workingBuffer);
            }
        }
        private void ProcessGDL90ControlMsg()
        {
            // Copies exactly the received bytes, end flag included, so the classifier sees only
            // this frame.
            byte[] workingBuffer = new byte[xpdrBufferIndex];

            Buffer.BlockCopy(xpdrBuffer, 0, workingBuffer, 0, xpdrBufferIndex);

            gui?.LogApolloMessage(xpdrBuffer, xpdrBufferIndex, false);
            gdl90ControlProcessPayload(workingBuffer);
        }

        void dataReceivedHandler(
           object sender,
           SerialDataReceivedEventArgs e
        )
        {
            // Reads every waiting byte at once; one call may hold the end of one frame and the
            // start of the next.
            SerialPort port = (SerialPort)sender;
            int bytesToRead = port.BytesToRead;
            byte[] newData = new byte[bytesToRead];
            port.Read(newData, 0, bytesToRead);

            if (xpdrBuffer != null)
            {
                foreach (byte data in newData)
                {
                    // Between frames, bytes are dropped until a start flag arrives, and an end
                    // flag with no frame started is dropped here too.
                    if (xpdrBufferIndex == 0 && (data != FLAG_START1 && data != FLAG_START2))
                        continue;
                    else if (data == FLAG_END && xpdrBufferIndex > 0)
                    {
                        // The end flag is stored before processing so that it appears in the log;
                        // the index is reset only afterwards.
                        xpdrBuffer[xpdrBufferIndex++] = data;
                        ProcessGDL90ControlMsg();
                        if (updateGui != null)
                            updateGui();
                        xpdrBufferIndex = 0;
                    }
                    else
                    {
                        xpdrBuffer[xpdrBufferIndex++] = data;
                        // Keeps the index within 0..511 for the 512-byte buffer: the 512th byte of
                        // a frame wraps the index to 0, after which a start flag is needed again.
                        xpdrBufferIndex &= (512 - 1);
                    }
                }
            }
        }
    }
}
