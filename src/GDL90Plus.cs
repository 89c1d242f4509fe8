/*
 * Builds framed GDL90 messages for a transponder and sends them over a serial port, a Gdl90Sharp
 * UDP receiver, or both. Public request methods only set flags or counters. A repeating timer then
 * drains those flags in a fixed priority order and builds at most one frame per tick. When nothing
 * else is pending, it sends a periodic control message. Every frame follows the same path: the
 * start flag, then the id and payload, then a CRC over everything after the start flag (low byte
 * first), then the end flag, then byte stuffing, then logging through the GUI and a write under
 * sendLock. GPS frames skip the timer and go out at once when called.
 */
using System;
using System.Timers;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace Ping200SControl
{
  using static GDL90Consts;

  /// <summary>
  /// Owns one transport, the two timers and the pending-send state. The GUI object supplies live
  /// control values and receives logs. Callers choose the transport by constructor, queue requests
  /// through the gdl90Tx methods, and must call close or Dispose to stop the timers and release the
  /// port.
  /// </summary>
  class GDL90Plus : IDisposable
  {
    /// <summary>
    /// Null when built with the UDP constructor, or when the serial constructor gets a null port
    /// name or zero baud rate. Send and close code checks for null before use.
    /// </summary>
    SerialPort serialPort;
    /// <summary>
    /// Set only by the UDP constructor. Outgoing frames also go here whenever it reports Active.
    /// </summary>
    Gdl90.Receiver gdl90SharpReceiver;
    /// <summary>
    /// One-shot timer of SERIAL_TIMEOUT milliseconds whose handler does nothing. It is created and
    /// stopped but never started.
    /// </summary>
    System.Timers.Timer timeoutTimer;
    /// <summary>
    /// Drives gdl90TxEvent. Its Elapsed handler runs on a thread-pool thread, so sends from it can
    /// overlap with direct GPS sends. gdl90PlusSendMessage locks to serialize them.
    /// </summary>
    System.Timers.Timer gdl90TXTimer;
    PingControl gui;
    /// <summary>
    /// Interval in milliseconds for timeoutTimer.
    /// </summary>
    static double SERIAL_TIMEOUT = 2000;

    //
    // Configuration Data Message
    //
    public GDL90PlusConfigData sendConfigData = new GDL90PlusConfigData();

    //
    // Transponder Provisioning Data Message
    //
    public GDL90PlusTransponderProvisioningData sendProvisioningData = new GDL90PlusTransponderProvisioningData();

    //
    // GPS Message
    //
    GDL90PlusGPSData gpsData;

    //
    // QI Mode Data Messages
    //
    public GDL90PlusQIModeData sendQIModeData = new GDL90PlusQIModeData();

    //
    // Raw Message
    //
    public byte[] rawMessageData;

    // 
    // Counters and flags for GDL90Plus Messaging
    //
    readonly object sendLock = new object();
    /// <summary>
    /// Number of configuration request frames still to send. Each timer tick that reaches this
    /// branch sends one and subtracts one, so gdl90TxConfig's value of 30 produces 30 requests over
    /// 30 ticks.
    /// </summary>
    uint sendConfigQuery;
    bool sendConfigMessage;
    bool sendTransponderProvisioning;
    bool sendIdentificationRequest;
    bool sendProvisioningMessageRequest;
    bool sendQIModeMessageRequest;
    bool sendQIModeCalibration;
    bool sendQIModeGroundTestMode;
    bool sendRawMessage;
    /// <summary>
    /// Test-mode id for the next OEM MOPS frame, with zero meaning none pending. It is cleared
    /// after one attempt, even when the id is not one the builder accepts.
    /// </summary>
    byte sendPelvivelOemMopsMessage;
    uint pelvivelOemMopsOption;

    /// <summary>
    /// Counts idle ticks toward the next control message. It advances only on ticks where every
    /// higher-priority flag is clear.
    /// </summary>
    uint controlSendCntr;
    /// <summary>
    /// Number of idle ticks skipped between control messages. A value of 4 sends one control frame
    /// every fifth idle tick.
    /// </summary>
    byte controlMsgSkipCount;

    public GDL90Receiver gdl90Receiver;

    //
    // Serial Port device
    //
    public GDL90Plus(PingControl parent, string portName, int baudRate, Parity parity, ushort period, byte ControlSkipCount) {
      // With no port name or a zero baud rate, the constructor leaves every field unset. The
      // object then sends nothing, and the GUI reference stays null.
      if ((portName != null) && (baudRate != 0)) {
        this.serialPort = new SerialPort();

        this.serialPort.PortName = portName;
        this.serialPort.BaudRate = baudRate;
        // Reads and writes give up after 100 ms. A write timeout throws inside
        // gdl90PlusSendMessage, which swallows it, so that frame is lost.
        this.serialPort.ReadTimeout = this.serialPort.WriteTimeout = 100;
        this.gui = parent;
        this.serialPort.Parity = parity;
        this.serialPort.StopBits = StopBits.One;
        this.serialPort.Handshake = Handshake.None;
        // The default ReceivedBytesThreshold of 1 raises DataReceived as soon as a single byte
        // arrives, so the receiver sees partial frames and must build whole ones itself. It is
        // left at its default because Mono's SerialPort throws when it is set.
        this.serialPort.DataReceived += new SerialDataReceivedEventHandler(dataReceivedHandler);
        try {
          this.serialPort.Open();
        }
        catch {
          // A failed open is only logged to the console. The check below then leaves the TX timer
          // stopped and gdl90Receiver null, so nothing is sent or parsed.
          Console.WriteLine("Unable to open port {0}", portName);
        }

        //
        // GDL90 Plus Transmit Control Message Timer (send at 5Hz)
        //
        timeoutTimer = new System.Timers.Timer(SERIAL_TIMEOUT);
        timeoutTimer.AutoReset = false;
        timeoutTimer.Elapsed += this.timeoutElapsed;

        gdl90TXTimer = new System.Timers.Timer(period);
        gdl90TXTimer.AutoReset = true;
        gdl90TXTimer.Elapsed += this.gdl90TxEvent;

        // The timer starts only on an open port. This matters because gdl90TxEvent calls gui and
        // gdl90Receiver without null checks.
        if (this.isPortOpen()) {
          gdl90TXTimer.Start();
          gdl90Receiver = new GDL90Receiver(parent);
        }

        controlMsgSkipCount = ControlSkipCount;
      }
    }

    /// <summary>
    /// Uses a 200 ms send period and skips 4 idle ticks between control frames, giving one control
    /// frame per second when nothing else is queued.
    /// </summary>
    public GDL90Plus(PingControl parent, string portName, int baudRate, Parity parity)
      : this(parent, portName, baudRate, parity, 200, 4) { }

    //
    // Network UDP Port device
    //
    public GDL90Plus(PingControl parent, int port, string hostName) {
      // Port 0 means no UDP link. The object is left without timers or a receiver, and close and
      // Dispose still work because they null-check.
      if (port == 0) {
        return;
      }

      try {
        gdl90SharpReceiver = new Gdl90.UdpReceiver(hostName, port, true);
        gdl90Receiver = new GDL90Receiver(parent, gdl90SharpReceiver);
        // Forwards the receiver's update notifications to this class's own updateGui event, so the
        // form subscribes in one place for both transports.
        gdl90Receiver.updateGui += gdl90Plus_UpdateGui;
      }
      catch (Exception error) {
        MessageBox.Show("Unable to start GDL90Sharp Receiver.\n\n" +
          string.Format("Exception: \n{0}\n\n", error.Message), parent.AccessibleName,
          MessageBoxButtons.OK, MessageBoxIcon.Warning);
        // The warning has already been shown. Hooking Load makes the application exit as soon as
        // the form finishes loading, and returning here leaves the timers uncreated.
        parent.Load += (s, e) => { Application.Exit(); };
        return;
      }

      timeoutTimer = new System.Timers.Timer(SERIAL_TIMEOUT);
      timeoutTimer.AutoReset = false;
      timeoutTimer.Elapsed += this.timeoutElapsed;

      //
      // GDL90 Plus Transmit Control Messages Timer
      //
      this.gui = parent;
      // The UDP link uses a fixed 200 ms period and a skip count of 4, matching the serial
      // defaults.
      gdl90TXTimer = new System.Timers.Timer(200);
      gdl90TXTimer.AutoReset = true;
      gdl90TXTimer.Elapsed += this.gdl90TxEvent;
      gdl90TXTimer.Start();

      controlMsgSkipCount = 4;
    }

    //
    // Another GDL90 Plus Stuff
    //
    public delegate void updateGuiDelegate();

    // public events
    public event updateGuiDelegate updateGui;

    /// <summary>
    /// Raises updateGui only if there are subscribers, to avoid a null delegate call.
    /// </summary>
    private void gdl90Plus_UpdateGui() {
      if (updateGui != null)
        updateGui();
    }

    //
    // gdl90Plus device
    //
    public ushort AppTxPacketCnt { get; set; }
    /// <summary>
    /// Of these counters, only AppTxPacketCnt is changed in this class. It is a ushort, so it wraps
    /// from 65535 back to 0.
    /// </summary>
    public ushort AppRxPacketCnt { get; set; }
    public ushort AppRxCrcErrors { get; set; }
    public ushort HostTxPacketCnt { get; set; }
    public ushort HostRxPacketCnt { get; set; }
    public ushort HostRxCrcErrors { get; set; }
    public ushort HostTxPacketCounter { get; set; }
    public ushort HostRxPacketCounter { get; set; }
    public ushort HostRxCrcCounter { get; set; }

    private void timeoutElapsed(Object sender, ElapsedEventArgs e) {
      // Currently Unused...
    }

    /// <summary>
    /// Writes one finished frame to every active transport. The lock keeps a timer-driven frame and
    /// a GPS frame from interleaving bytes on the wire. Serial errors are swallowed, and the UDP
    /// write happens after the serial write.
    /// </summary>
    private void gdl90PlusSendMessage(byte[] buffer, int length) {
      lock (sendLock) {
        //
        // Send to Configured Serial Port
        //
        if (serialPort != null) {
          try {
            serialPort.Write(buffer, 0, length);
          }
          catch (Exception)
          {
          }
        }

        // 
        // Send to Configured GDL90Sharp Port
        //
        if ((gdl90SharpReceiver != null) && (gdl90SharpReceiver.Active)) {
          gdl90SharpReceiver.Write(buffer);
        }
      }
    }

    /// <summary>
    /// Table-driven CRC-16 with the high byte first. It starts at index 1 so the leading start flag
    /// is excluded, and it runs over the id, the header bytes and the payload before the CRC and
    /// end flag are appended. An empty or one-byte list gives 0.
    /// </summary>
    private ushort calculateGDL90Checksum(List<byte> msg) {
      ushort crc = 0;

      for (int i = 1; i < msg.Count; i++) {
        // Each step looks up the table entry for the current high byte, shifts the CRC left by 8,
        // and XORs in the next message byte. The ushort cast drops the bits shifted out.
        crc = (ushort)(_GDL90crcTable[crc >> 8] ^ (crc << 8) ^ msg[i]);
      }

      return (crc);
    }

    /// <summary>
    /// Replaces any FLAG_START or FLAG_ESCAPE byte between the two frame flags with FLAG_ESCAPE
    /// followed by the original byte XORed with FLAG_STUFF. This keeps the only unescaped flags at
    /// the frame ends. It must run after the CRC is appended, because the CRC bytes need escaping
    /// too.
    /// </summary>
    private void gdl90StuffMessage(ref List<byte> msg) {
      // byte stuffing
      for (int i = 1; i < (msg.Count - 1); i++) {
        // The bound is recalculated on every pass, so the growing list still excludes the final
        // end flag. The loop starts at 1, which skips the opening flag.
        if ((msg[i] == FLAG_START) || (msg[i] == FLAG_ESCAPE)) {
          // After the insert, the byte being checked has moved to i+1. Pre-incrementing i XORs
          // that byte and also steps past it, so it is not tested again. For example, a payload
          // byte equal to FLAG_START becomes FLAG_ESCAPE followed by FLAG_START^FLAG_STUFF.
          msg.Insert(i, FLAG_ESCAPE);
          msg[++i] ^= FLAG_STUFF;
        }
      }
    }

    /// <summary>
    /// Builds a standard message-request frame asking the device to send back the message with the
    /// given id. It is used for configuration and identification queries.
    /// </summary>
    private byte[] buildGDL90MessageRequestMsg(byte requestedMessageId) {
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_MESSAGE_REQUEST);

      // Message Length
      msg.Add(2);

      // Message payload
      msg.Add(requestedMessageId);

      // Checksum
      ushort crc = calculateGDL90Checksum(msg);
      // The CRC is appended low byte first, the same order used by every builder here.
      msg.Add((byte)crc);
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /// <summary>
    /// Builds a vendor-specific solicit-response frame. After the vendor id, signature and solicit
    /// subtype, the payload repeats the vendor id and then the subtype being asked for. It is used
    /// to query provisioning and QI mode data.
    /// </summary>
    private byte[] buildGDL90PelviVelMessageRequestMsg(byte requestedSubType) {
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_PELVIVEL);

      // Message Signature
      msg.Add(SIGNATURE_PELVIVEL);

      // Message Subtype
      msg.Add(ID_PELVIVEL_SUBTYPE_SOLICIT_RESPONSE);

      // Message Length
      msg.Add(1);

      // Message payload
      msg.Add(ID_PELVIVEL);

      // Message payload
      msg.Add(requestedSubType);

      // Checksum
      ushort crc = calculateGDL90Checksum(msg);
      msg.Add((byte)crc);
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /***********************************************************
     * Build GDL90 Raw Messages
     **********************************************************/

    private byte[] buildRawMsg() {
      // rawMessageData must already hold the id and payload bytes, and must not be null. Only the
      // start flag, CRC, end flag and stuffing are added here, so the caller controls the whole
      // message body.
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Payload
      foreach (var b in rawMessageData) {
        msg.Add(b);
      }

      // Checksum
      ushort crc = calculateGDL90Checksum(msg);
      msg.Add((byte)crc);
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /***********************************************************
     * Build PelviVel GDL90 Messages
     **********************************************************/

    private byte[] buildGDL90ProvisionMsg() {
      // Serializes sendProvisioningData in a fixed field order. Each 16-bit value is written low
      // byte first. The builder reads the fields at build time, so changes made before the timer
      // tick are included.
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_PELVIVEL);

      // Message Signature
      msg.Add(SIGNATURE_PELVIVEL);

      // Message Subtype
      msg.Add(ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING);

      // Message Length
      msg.Add(1);

      // Message payload
      msg.Add((byte)(sendProvisioningData.hwId & 0xFF));
      msg.Add((byte)((sendProvisioningData.hwId >> 8) & 0xFF));
      msg.Add(sendProvisioningData.comOneRate);
      msg.Add(sendProvisioningData.comOneData);
      msg.Add(sendProvisioningData.comOnePhysical);
      msg.Add((byte)(sendProvisioningData.comOneInProtocol & 0xFF));
      msg.Add((byte)((sendProvisioningData.comOneInProtocol >> 8) & 0xFF));
      msg.Add((byte)(sendProvisioningData.comOneOutProtocol & 0xFF));
      msg.Add((byte)((sendProvisioningData.comOneOutProtocol >> 8) & 0xFF));
      msg.Add(sendProvisioningData.comTwoRate);
      msg.Add(sendProvisioningData.comTwoData);
      msg.Add(sendProvisioningData.comTwoPhysical);
      msg.Add((byte)(sendProvisioningData.comTwoInProtocol & 0xFF));
      msg.Add((byte)((sendProvisioningData.comTwoInProtocol >> 8) & 0xFF));
      msg.Add((byte)(sendProvisioningData.comTwoOutProtocol & 0xFF));
      msg.Add((byte)((sendProvisioningData.comTwoOutProtocol >> 8) & 0xFF));
      msg.Add((byte)(sendProvisioningData.baroTrimLow & 0xFF));
      msg.Add((byte)((sendProvisioningData.baroTrimLow >> 8) & 0xFF));
      msg.Add((byte)(sendProvisioningData.baroTrimHigh & 0xFF));
      msg.Add((byte)((sendProvisioningData.baroTrimHigh >> 8) & 0xFF));

      // Checksum
      ushort crc = calculateGDL90Checksum(msg);
      msg.Add((byte)crc);
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /***********************************************************
     * Build GDL90 Control Messages
     **********************************************************/

    private byte[] buildGDL90PlusControlMsg() {
      // Assembles the periodic control message from live GUI state at the moment the timer fires,
      // so the frame always reflects the current mode switches, squawk and callsign.
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_TRANSPONDER_CONTROL);

      // Control Message Version
      msg.Add(1);

      // Control Flags
      byte flags = 0;
      // Mode enables use bits 7 through 4. Ident uses bit 3 and on-ground uses bit 2. Bit 1 is
      // always 0, and bit 0 is the baro-cross-checked override.
      flags |= (byte)(gui.gdlpControlModeESEnabled() ? (1 << 7) : 0);
      flags |= (byte)(gui.gdlpControlModeSEnabled() ? (1 << 6) : 0);
      flags |= (byte)(gui.gdlpControlModeCEnabled() ? (1 << 5) : 0);
      flags |= (byte)(gui.gdlpControlModeAEnabled() ? (1 << 4) : 0);
      flags |= (byte)(gui.getIdent() ? (1 << 3) : 0);
      flags |= (byte)(gui.getAgStateOnGround() ? (1 << 2) : 0);
      flags |= (byte)(gui.testParameterData.overrides.baroCrossChecked ? (1 << 0) : 0);
      msg.Add(flags);

      //
      // Altitude
      //
      Int32 payloadAlt = gui.gdlpGetBaroAlt_mm();
      // A nonzero test override replaces the live barometric altitude. Because of this, an
      // override of exactly 0 cannot be forced and falls back to the live value.
      if (gui.testParameterData.overrides.barometricAltitude != 0) {
        payloadAlt = gui.testParameterData.overrides.barometricAltitude;
      }
      // The signed 32-bit altitude is written little-endian. For example, 305000 (0x0004A768) is
      // sent as 68 A7 04 00.
      msg.Add((byte)(payloadAlt & 0xFF));
      msg.Add((byte)((payloadAlt >> 8) & 0xFF));
      msg.Add((byte)((payloadAlt >> 16) & 0xFF));
      msg.Add((byte)((payloadAlt >> 24) & 0xFF));

      //
      // Squawk code
      //
      UInt16 Squawk = gui.gdlpGetSquawk();
      msg.Add((byte)(Squawk & 0xFF));
      msg.Add((byte)((Squawk >> 8) & 0xFF));

      //
      // Setup Emergency Modes
      //
      msg.Add(gui.gdlpGetEmergencyState());

      //
      // Insert Callsign
      //
      string callsign = gui.gdlpGetCallsign();
      // Takes exactly the first eight characters. The callsign string must therefore be at least
      // eight characters long, because GetBytes throws when the requested count runs past the
      // array.
      msg.AddRange(Encoding.ASCII.GetBytes(callsign.ToCharArray(), 0, 8));

      // Add Checksum
      UInt16 crc = calculateGDL90Checksum(msg);
      msg.Add((byte)(crc & 0xFF));
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /// <summary>
    /// Decides the configuration layout. It returns true when no valid identification data has been
    /// received, or when the reported primary hardware id is 38 or 0. Provisioning clears
    /// dataValid, so the device is treated as legacy until fresh identification data arrives.
    /// </summary>
    private bool legacyDevice() {
      if (!gdl90Receiver.identificationData.dataValid || gdl90Receiver.identificationData.primaryHwId == 38
          || gdl90Receiver.identificationData.primaryHwId == 0) {
        return true;
      }
      return false;
    }

    /***********************************************************
     * Build GDL90 Configuration Messages
     **********************************************************/
    private byte[] buildGDL90PlusConfigMsg() {
      // Builds the configuration frame. Its version byte and ICAO byte order depend on
      // legacyDevice, and the rest of the layout is the same for both paths.
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_TRANSPONDER_CONFIG);

      // Message length and ordering
      if (legacyDevice()) {
        // The legacy layout sends the 24-bit ICAO address low byte first, after the version byte
        // 4.
        msg.Add(4);

        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 0) & 0xff));
        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 8) & 0xff));
        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 16) & 0xff));
      }
      else {
        // The newer layout sends the ICAO address high byte first, after the version byte 5. For
        // example, 0xA1B2C3 goes out as A1 B2 C3.
        msg.Add(5);

        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 16) & 0xff));
        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 8) & 0xff));
        msg.Add((byte)((sendConfigData.icaoConfigAddress >> 0) & 0xff));
      }

      byte byteEntry = 0;
      // Each field is masked to its bit width before shifting, so out-of-range values lose their
      // high bits instead of spilling into neighbouring fields. For example, sil=3, sda=2,
      // baroSource=1 and maxAircraftSpeed=5 pack to 0xC0|0x20|0x08|0x05 = 0xED.
      byteEntry |= (byte)((sendConfigData.sil & 0x03) << 6);
      byteEntry |= (byte)((sendConfigData.sda & 0x03) << 4);
      byteEntry |= (byte)((sendConfigData.baroSource & 0x01) << 3);
      byteEntry |= (byte)((sendConfigData.maxAircraftSpeed & 7) << 0);
      msg.Add(byteEntry);

      byteEntry = 0;
      byteEntry |= (byte)((sendConfigData.testMode & 0x3) << 6);
      byteEntry |= (byte)((sendConfigData.uatCapability ? 1 : 0) << 5);
      byteEntry |= (byte)((sendConfigData.es1090Capability ? 1 : 0) << 4);
      byteEntry |= (byte)((sendConfigData.aircraftLengthWidth & 0xf) << 0);
      msg.Add(byteEntry);

      byteEntry = 0;
      // Latitude offset takes 3 bits (5 to 7) and longitude offset takes 5 bits (0 to 4), filling
      // one byte.
      byteEntry |= (byte)((sendConfigData.gpsLatOffset & 7) << 5);
      byteEntry |= (byte)((sendConfigData.gpsLonOffset & 31) << 0);
      msg.Add(byteEntry);

      // Assemble Aircraft Registration
      byte[] asciiReg = new byte[8] { 32, 32, 32, 32, 32, 32, 32, 32 };
      // Registrations longer than eight characters are cut to eight. Shorter ones keep the space
      // padding from the initial array, so the field is always exactly eight bytes.
      int len = Math.Min(sendConfigData.aircraftRegistration.Length, 8);
      Array.Copy(Encoding.ASCII.GetBytes(sendConfigData.aircraftRegistration.ToCharArray()), asciiReg, len);
      msg.AddRange(asciiReg);

      // Stall Speed
      ushort stallSpeed = (ushort)(sendConfigData.stallSpeed_kn * 0.51444 * 100);
      msg.Add((byte)((stallSpeed >> 0) & 0xFF));
      msg.Add((byte)((stallSpeed >> 8) & 0xFF));

      msg.Add((byte)sendConfigData.emitterType);

      // Enable the def modes
      byteEntry = 0;
      // The upper nibble holds the default-mode enables read from the GUI. The lower nibble holds
      // the baud-rate code, masked to 4 bits.
      byteEntry = (byte)(byteEntry | (gui.gdlpDefaultModeESEnabled() ? (1 << 7) : 0));
      byteEntry = (byte)(byteEntry | (gui.gdlpDefaultModeSEnabled() ? (1 << 6) : 0));
      byteEntry = (byte)(byteEntry | (gui.gdlpDefaultModeCEnabled() ? (1 << 5) : 0));
      byteEntry = (byte)(byteEntry | (gui.gdlpDefaultModeAEnabled() ? (1 << 4) : 0));
      byteEntry |= (byte)(sendConfigData.baudRate & 0xf);

      msg.Add(byteEntry);

      msg.Add((byte)((sendConfigData.defaultSquawk >> 0) & 0xff));
      msg.Add((byte)((sendConfigData.defaultSquawk >> 8) & 0xff));

      msg.Add((byte)((sendConfigData.validityBitmask >> 0) & 0xff));
      msg.Add((byte)((sendConfigData.validityBitmask >> 8) & 0xff));
      msg.Add((byte)((sendConfigData.validityBitmask >> 16) & 0xff));
      msg.Add((byte)((sendConfigData.validityBitmask >> 24) & 0xff));

      // This flag takes only the top bit of its byte. The other seven bits are always zero.
      msg.Add((sendConfigData.baro100) ? (byte)0x80 : (byte)0x00);

      msg.Add((byte)((sendConfigData.inProtocol >> 0) & 0xff));
      msg.Add((byte)((sendConfigData.inProtocol >> 8) & 0xff));

      msg.Add((byte)((sendConfigData.outProtocol >> 0) & 0xff));
      msg.Add((byte)((sendConfigData.outProtocol >> 8) & 0xff));

      // Checksum
      UInt16 crc = calculateGDL90Checksum(msg);
      msg.Add((byte)crc);
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /***********************************************************
     * Build GDL90 GPS message
     **********************************************************/

    private byte[] buildGDL90PlusGPSMsgV2() {
      // Version 2 of the GPS frame matches version 1, except that north and east velocities are
      // 32-bit millimetres per second instead of 16-bit values. The receiver can only tell the two
      // apart by the version byte.
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_GPS_DATA);

      // Message Version
      msg.Add(2);

      // GPS Epoch time stamp
      TimeSpan tspan = DateTime.UtcNow - new DateTime(1980, 1, 6);
      UInt32 gpsEpoch = (UInt32)(tspan.TotalSeconds);
      msg.Add((byte)(gpsEpoch >> 0));
      msg.Add((byte)(gpsEpoch >> 8));
      msg.Add((byte)(gpsEpoch >> 16));
      msg.Add((byte)(gpsEpoch >> 24));

      // GPS Latitude
      msg.Add((byte)(gpsData.latitude_ddE7 >> 0));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 8));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 16));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 24));

      // GPS Longitude
      msg.Add((byte)(gpsData.longitude_ddE7 >> 0));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 8));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 16));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 24));

      // GPS Altitude and AMSL
      msg.Add((byte)(gpsData.altitude_mE3 >> 0));
      msg.Add((byte)(gpsData.altitude_mE3 >> 8));
      msg.Add((byte)(gpsData.altitude_mE3 >> 16));
      msg.Add((byte)(gpsData.altitude_mE3 >> 24));

      // GPS HPL
      msg.Add((byte)(gpsData.HPL_mm >> 0));
      msg.Add((byte)(gpsData.HPL_mm >> 8));
      msg.Add((byte)(gpsData.HPL_mm >> 16));
      msg.Add((byte)(gpsData.HPL_mm >> 24));

      // GPS VPL
      msg.Add((byte)(gpsData.VPL_cm >> 0));
      msg.Add((byte)(gpsData.VPL_cm >> 8));
      msg.Add((byte)(gpsData.VPL_cm >> 16));
      msg.Add((byte)(gpsData.VPL_cm >> 24));

      // GPS Horizontal Figure of Merit
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 0));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 8));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 16));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 24));

      // GPS Vertical Figure of Merit
      msg.Add((byte)(gpsData.verticalFOM_cm >> 0));
      msg.Add((byte)(gpsData.verticalFOM_cm >> 8));

      msg.Add((byte)(gpsData.horizontalVelocityFOM_mpsE3 >> 0));
      msg.Add((byte)(gpsData.horizontalVelocityFOM_mpsE3 >> 8));

      msg.Add((byte)(gpsData.verticalVelocityFOM_mpsE3 >> 0));
      msg.Add((byte)(gpsData.verticalVelocityFOM_mpsE3 >> 8));

      msg.Add((byte)(gpsData.verticalVelocity_mpsE2 >> 0));
      msg.Add((byte)(gpsData.verticalVelocity_mpsE2 >> 8));

      msg.Add((byte)(gpsData.northVelocity_mmps >> 0));
      msg.Add((byte)(gpsData.northVelocity_mmps >> 8));
      msg.Add((byte)(gpsData.northVelocity_mmps >> 16));
      msg.Add((byte)(gpsData.northVelocity_mmps >> 24));

      msg.Add((byte)(gpsData.eastVelocity_mmps >> 0));
      msg.Add((byte)(gpsData.eastVelocity_mmps >> 8));
      msg.Add((byte)(gpsData.eastVelocity_mmps >> 16));
      msg.Add((byte)(gpsData.eastVelocity_mmps >> 24));

      msg.Add(gpsData.fixType);
      msg.Add(gpsData.navStateFlags);
      msg.Add(gpsData.numSatsInSolution);

      // Save Checksum
      UInt16 crc = calculateGDL90Checksum(msg);
      msg.Add((byte)(crc >> 0));
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /// <summary>
    /// Version 1 GPS frame. All multi-byte fields are little-endian, and the 32-bit fields are cut
    /// into bytes by shifting the signed or unsigned source value.
    /// </summary>
    private byte[] buildGDL90PlusGPSMsg() {
      List<byte> msg = new List<byte>();
      // Message Sync flag
      msg.Add(FLAG_START);

      // Message Id
      msg.Add(ID_GPS_DATA);

      // Message Version
      msg.Add(1);

      // GPS Epoch time stamp
      TimeSpan tspan = DateTime.UtcNow - new DateTime(1980, 1, 6);
      UInt32 gpsEpoch = (UInt32)(tspan.TotalSeconds);
      msg.Add((byte)(gpsEpoch >> 0));
      msg.Add((byte)(gpsEpoch >> 8));
      msg.Add((byte)(gpsEpoch >> 16));
      msg.Add((byte)(gpsEpoch >> 24));

      // GPS Latitude
      msg.Add((byte)(gpsData.latitude_ddE7 >> 0));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 8));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 16));
      msg.Add((byte)(gpsData.latitude_ddE7 >> 24));

      // GPS Longitude
      msg.Add((byte)(gpsData.longitude_ddE7 >> 0));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 8));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 16));
      msg.Add((byte)(gpsData.longitude_ddE7 >> 24));

      // GPS Altitude and AMSL
      msg.Add((byte)(gpsData.altitude_mE3 >> 0));
      msg.Add((byte)(gpsData.altitude_mE3 >> 8));
      msg.Add((byte)(gpsData.altitude_mE3 >> 16));
      msg.Add((byte)(gpsData.altitude_mE3 >> 24));

      // GPS HPL
      msg.Add((byte)(gpsData.HPL_mm >> 0));
      msg.Add((byte)(gpsData.HPL_mm >> 8));
      msg.Add((byte)(gpsData.HPL_mm >> 16));
      msg.Add((byte)(gpsData.HPL_mm >> 24));

      // GPS VPL
      msg.Add((byte)(gpsData.VPL_cm >> 0));
      msg.Add((byte)(gpsData.VPL_cm >> 8));
      msg.Add((byte)(gpsData.VPL_cm >> 16));
      msg.Add((byte)(gpsData.VPL_cm >> 24));

      // GPS Horizontal Figure of Merit
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 0));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 8));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 16));
      msg.Add((byte)(gpsData.horizontalFOM_mm >> 24));

      // GPS Vertical Figure of Merit
      msg.Add((byte)(gpsData.verticalFOM_cm >> 0));
      msg.Add((byte)(gpsData.verticalFOM_cm >> 8));

      msg.Add((byte)(gpsData.horizontalVelocityFOM_mpsE3 >> 0));
      msg.Add((byte)(gpsData.horizontalVelocityFOM_mpsE3 >> 8));

      msg.Add((byte)(gpsData.verticalVelocityFOM_mpsE3 >> 0));
      msg.Add((byte)(gpsData.verticalVelocityFOM_mpsE3 >> 8));

      msg.Add((byte)(gpsData.verticalVelocity_mpsE2 >> 0));
      msg.Add((byte)(gpsData.verticalVelocity_mpsE2 >> 8));

      // North and east velocities here are only 16 bits wide, so values outside that range lose
      // their high bits.
      msg.Add((byte)(gpsData.northVelocity_mpsE1 >> 0));
      msg.Add((byte)(gpsData.northVelocity_mpsE1 >> 8));

      msg.Add((byte)(gpsData.eastVelocity_mpsE1 >> 0));
      msg.Add((byte)(gpsData.eastVelocity_mpsE1 >> 8));

      msg.Add(gpsData.fixType);
      msg.Add(gpsData.navStateFlags);
      msg.Add(gpsData.numSatsInSolution);

      // Save Checksum
      UInt16 crc = calculateGDL90Checksum(msg);
      msg.Add((byte)(crc >> 0));
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /***********************************************************
     * Build proprietary GDL90 modes
     **********************************************************/

    private byte[] buildPelvivelOemMopsMsg(byte testModeId, UInt32 testModeOption) {
      // Builds a vendor test-mode frame. Only the three listed test-mode ids produce a frame: the
      // id, a zero byte, then the 32-bit option written little-endian. Any other id returns null,
      // which gdl90TxEvent treats as nothing to send.
      List<byte> msg = new List<byte>();
      msg.Add(FLAG_START);
      msg.Add(ID_PELVIVEL);
      msg.Add(SIGNATURE_PELVIVEL);
      msg.Add(OEM_PELVIVEL_SUBTYPE_TEST_MODE_MOPS);

      msg.Add(1);

      if ((testModeId == TMID_INHIBIT_AS) || (testModeId == TIMER_MONITOR)
          || (testModeId == CRC_ERROR_REPORT)) {
        msg.Add(testModeId);
        msg.Add(0);
        msg.Add((byte)((testModeOption >> 0) & 0xff));
        msg.Add((byte)((testModeOption >> 8) & 0xff));
        msg.Add((byte)((testModeOption >> 16) & 0xff));
        msg.Add((byte)((testModeOption >> 24) & 0xff));

        // Save Checksum
        UInt16 crc = calculateGDL90Checksum(msg);
        msg.Add((byte)(crc >> 0));
        msg.Add((byte)(crc >> 8));

        // Message end flag
        msg.Add(FLAG_START);

        // byte stuffing
        gdl90StuffMessage(ref msg);

        // Convert list to array for return
        return (msg.ToArray());
      }
      return null;
    }

    /***********************************************************
     * Build Quiet Ident Messages
     **********************************************************/

    private byte[] buildGDL90QIModeMsg(bool calibration = true) {
      // Builds a quiet-ident frame. A calibration frame carries a 0xFF marker and then seven
      // 32-bit little-endian values: two trim slope/offset pairs and three reference points. A
      // ground-test frame carries a 0x00 marker and then a fixed 28-byte pattern in the same seven
      // 4-byte slots.
      List<byte> msg = new List<byte>();
      msg.Add(FLAG_START);
      msg.Add(ID_PELVIVEL);
      msg.Add(SIGNATURE_PELVIVEL);
      msg.Add(ID_PELVIVEL_SUBTYPE_QI_MODE);

      msg.Add(2);

      if (calibration) {
        msg.Add(0xFF);
        // The M terms are written without a shift on their first byte. The result is the same as
        // shifting by 0, so each of the seven values is laid out identically.
        msg.Add((byte)((sendQIModeData.lowTrimM) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimM >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimM >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimM >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.lowTrimB_mm >> 0) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimB_mm >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimB_mm >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.lowTrimB_mm >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.highTrimM) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimM >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimM >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimM >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.highTrimB_mm >> 0) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimB_mm >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimB_mm >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.highTrimB_mm >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.lowPoint_mm >> 0) & 0xff));
        msg.Add((byte)((sendQIModeData.lowPoint_mm >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.lowPoint_mm >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.lowPoint_mm >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.midPoint_mm >> 0) & 0xff));
        msg.Add((byte)((sendQIModeData.midPoint_mm >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.midPoint_mm >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.midPoint_mm >> 24) & 0xff));

        msg.Add((byte)((sendQIModeData.highPoint_mm >> 0) & 0xff));
        msg.Add((byte)((sendQIModeData.highPoint_mm >> 8) & 0xff));
        msg.Add((byte)((sendQIModeData.highPoint_mm >> 16) & 0xff));
        msg.Add((byte)((sendQIModeData.highPoint_mm >> 24) & 0xff));
      }
      else {
        // These fixed bytes fill the same 28-byte area as the calibration values, so both variants
        // have the same length.
        msg.Add(0x00);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0xff);
        msg.Add(0x7f);
      }

      // Save Checksum
      UInt16 crc = calculateGDL90Checksum(msg);
      msg.Add((byte)(crc >> 0));
      msg.Add((byte)(crc >> 8));

      // Message end flag
      msg.Add(FLAG_START);

      // byte stuffing
      gdl90StuffMessage(ref msg);

      // Convert list to array for return
      return (msg.ToArray());
    }

    /// <summary>
    /// Runs on every timer tick and sends at most one frame, chosen in this order: configuration,
    /// configuration queries, provisioning, identification request, provisioning request, QI
    /// request, QI calibration, QI ground test, raw, control, then OEM MOPS. A queued item waits
    /// while anything above it is pending.
    /// </summary>
    private void gdl90TxEvent(Object sender, ElapsedEventArgs e) {
      if (sendConfigMessage) {
        byte[] txMessage = buildGDL90PlusConfigMsg();
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        // The log and list calls on gui have no null check. They rely on the timer running only
        // when gui was set.
        gui.AddMessageToList("<--", "UCP Transponder Config Message", txMessage);

        AppTxPacketCnt++;

        // Each flag is cleared only after its frame is sent. A request made again during the send
        // is merged into this one.
        sendConfigMessage = false;
      }
      else if (sendConfigQuery > 0) {
        byte[] txMessage = buildGDL90MessageRequestMsg(ID_TRANSPONDER_CONFIG);
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP Configuration Request Message", txMessage);

        AppTxPacketCnt++;

        sendConfigQuery--;
      }
      else if (sendTransponderProvisioning) {
        byte[] txMessage = buildGDL90ProvisionMsg();
        // Marks identification data invalid, so later configuration frames use the legacy layout
        // until a new identification message updates it.
        gdl90Receiver.identificationData.dataValid = false;
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP TransponderSetup Message", txMessage);

        AppTxPacketCnt++;

        sendTransponderProvisioning = false;
      }
      else if (sendIdentificationRequest) {
        byte[] txMessage = buildGDL90MessageRequestMsg(ID_IDENTIFICATION);
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP Identification Request Message", txMessage);

        AppTxPacketCnt++;

        sendIdentificationRequest = false;
      }
      else if (sendProvisioningMessageRequest) {
        byte[] txMessage = buildGDL90PelviVelMessageRequestMsg(ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING);
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP Provisioning Request Message", txMessage);

        AppTxPacketCnt++;

        sendProvisioningMessageRequest = false;
      }
      else if (sendQIModeMessageRequest) {
        byte[] txMessage = buildGDL90PelviVelMessageRequestMsg(ID_PELVIVEL_SUBTYPE_QI_MODE);
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP QI Mode Request Message", txMessage);

        AppTxPacketCnt++;

        sendQIModeMessageRequest = false;
      }
      else if (sendQIModeCalibration) {
        byte[] txMessage = buildGDL90QIModeMsg();
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP QI Mode Calibration Message", txMessage);

        AppTxPacketCnt++;

        sendQIModeCalibration = false;
      }
      else if (sendQIModeGroundTestMode) {
        byte[] txMessage = buildGDL90QIModeMsg(false);
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP QI Mode Ground Test Mode Message", txMessage);

        AppTxPacketCnt++;

        sendQIModeGroundTestMode = false;
      }
      else if (sendRawMessage) {
        sendRawMessage = false;
        byte[] txMessage = buildRawMsg();
        gui?.LogGdl90Message(txMessage, txMessage.Length, true);
        gdl90PlusSendMessage(txMessage, txMessage.Length);

        gui.AddMessageToList("<--", "UCP Raw Message", txMessage);

        AppTxPacketCnt++;
      }
      else if (controlSendCntr++ >= controlMsgSkipCount) {
        if (gui.gdlpControlEnabled()) {
          byte[] txMessage = buildGDL90PlusControlMsg();
          gui?.LogGdl90Message(txMessage, txMessage.Length, true);
          gdl90PlusSendMessage(txMessage, txMessage.Length);

          gui.AddMessageToList("<--", "UCP Transponder Control Message", txMessage);

          AppTxPacketCnt++;
        }
        // The reset happens even when control is disabled, so re-enabling control picks up the
        // same cadence.
        controlSendCntr = 0;
      }
      else if (sendPelvivelOemMopsMessage != 0) {
        byte[] txMessage = buildPelvivelOemMopsMsg(sendPelvivelOemMopsMessage, pelvivelOemMopsOption);

        // A null frame from an unsupported test-mode id is dropped without logging. The pending id
        // is still cleared below, so it is not retried.
        if (txMessage != null) {
          gui?.LogGdl90Message(txMessage, txMessage.Length, true);
          gdl90PlusSendMessage(txMessage, txMessage.Length);


          gui.AddMessageToList("<--", "UCP pelviVel OEM MOPS Message", txMessage);

          AppTxPacketCnt++;
        }
        sendPelvivelOemMopsMessage = 0;
      }
    }

    public void gdl90TxConfigQuery() {
      sendConfigQuery = 1;
    }

    /// <summary>
    /// Queues one configuration frame followed by 30 configuration requests, one per later tick. At
    /// the default 200 ms period this polls the device's configuration for about six seconds.
    /// </summary>
    public void gdl90TxConfig() {
      sendConfigMessage = true;
      sendConfigQuery = 30;
    }

    /// <summary>
    /// Sets both flags. The provisioning frame goes first because of the branch order, and the
    /// provisioning request follows on the next tick to read back what the device stored.
    /// </summary>
    public void gdl90TxProvisioning() {
      sendTransponderProvisioning = true;
      sendProvisioningMessageRequest = true;
    }

    public void gdl90TxIdentificationRequest() {
      sendIdentificationRequest = true;
    }

    public void gdl90TxProvisioningMsgRequest() {
      sendProvisioningMessageRequest = true;
    }

    public void gdl90TxQIModeMessageRequest() {
      sendQIModeMessageRequest = true;
    }

    public void gdl90TxQIModeCalibration() {
      sendQIModeCalibration = true;
    }

    public void gdl90TxQIModeGroundTestMode() {
      sendQIModeGroundTestMode = true;
    }

    /// <summary>
    /// A later call before the next tick overwrites both values, so only the most recent mode and
    /// option are sent.
    /// </summary>
    public void gdl90TxPelvivelOemMops(byte mode, UInt32 option) {
      sendPelvivelOemMopsMessage = mode;
      pelvivelOemMopsOption = option;
    }

    /// <summary>
    /// Sends immediately on the caller's thread instead of waiting for the timer. Version 0 or a
    /// null data argument sends nothing, and versions other than 1 or 2 build no frame.
    /// </summary>
    public void gdl90TxGPSPosition(GDL90PlusGPSData data, byte msgVersion) {
      if (data != null) {
        // The data is stored in a field because the GPS builders read gpsData rather than a
        // parameter.
        this.gpsData = data;

        if (msgVersion == 1 || msgVersion == 2) {
          if (msgVersion == 1) {
            byte[] txMessage = buildGDL90PlusGPSMsg();
            gui?.LogGdl90Message(txMessage, txMessage.Length, true);
            gdl90PlusSendMessage(txMessage, txMessage.Length);

            gui.AddMessageToList("<--", "UCP GPS Data Message", txMessage);
          }
          else if (msgVersion == 2) {
            byte[] txMessage = buildGDL90PlusGPSMsgV2();
            gui?.LogGdl90Message(txMessage, txMessage.Length, true);
            gdl90PlusSendMessage(txMessage, txMessage.Length);

            gui.AddMessageToList("<--", "UCP GPS Data Message V2", txMessage);
          }

          AppTxPacketCnt++;
        }
      }
    }

    public void gdl90TxRawMessage() {
      sendRawMessage = true;
    }

    /***********************************************************
     * Port Management for GDL90 Plus
     **********************************************************/
    //
    // isPortOpen check
    //
    public bool isPortOpen() {
      // Always returns false for a UDP instance, because only the serial constructor creates
      // serialPort.
      if (serialPort == null) {
        return (false);
      }
      return (serialPort.IsOpen);
    }

    //
    // done with this port...close it.
    //
    public void close() {
      // The timers are stopped before the transports close, so a tick already running may still
      // attempt a write to a closed port. Any serial failure from that write is absorbed by
      // gdl90PlusSendMessage.
      if (timeoutTimer != null) {
        timeoutTimer.Stop();
      }

      if (gdl90TXTimer != null) {
        gdl90TXTimer.Stop();
      }

      if (serialPort != null) {
        if (serialPort.IsOpen) {
          serialPort.Close();
        }
      }

      if (gdl90SharpReceiver != null) {
        gdl90SharpReceiver.Close();
      }
    }

    /// <summary>
    /// Runs on the SerialPort event thread. Parsing is handed to gdl90Receiver, and updateGui fires
    /// only when that call returns true. Bytes that arrive before the receiver exists are ignored.
    /// </summary>
    private void dataReceivedHandler(object sender, SerialDataReceivedEventArgs e) {
      SerialPort sp = (SerialPort)sender;

      if (gdl90Receiver != null) {
        if (gdl90Receiver.dataReceivedHandler(sp)) {
          if (updateGui != null) {
            updateGui();
          }
        }
      }
    }

    #region IDisposable Support
    /// <summary>
    /// When disposing, this disposes the timers and the serial port and closes the Gdl90Sharp
    /// receiver.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      if (disposing) {
        timeoutTimer?.Dispose();
        gdl90TXTimer?.Dispose();
        serialPort?.Dispose();
        gdl90SharpReceiver?.Close();
      }
    }

    public void Dispose() {
      // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
      Dispose(true);
      // Tells the runtime that this object needs no finalization once disposed.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
