/*
 * Decodes GDL90 messages from a transponder into public fields and data objects that the parent
 * window reads. Bytes arrive by one of two paths. On the serial path, dataReceivedHandler frames
 * the bytes on start flags and hands each frame to ProcessGDL90Msg, which unescapes it and checks
 * its CRC. On the receiver path, a Gdl90.Receiver delivers already-parsed messages through the
 * events wired in the second constructor. Both paths meet in gdl90ProcessPayload, which picks a
 * decoder from the message ID and version byte; each field keeps the value from the latest message
 * that set it. Encrypted receiver messages are decrypted by the nested SentryCrypto class using
 * AES in ECB mode.
 */
using System;

namespace Ping200SControl
{
    public class GDL90Receiver
    {
        /// <summary>
        /// Raised with no arguments after every message handled on the receiver path, so the parent
        /// can re-read the public fields.
        /// </summary>
        public delegate void updateGuiDelegate();
        /// <summary>
        /// Carries the barometric altitude, in millimetres, taken from a baro sensor message.
        /// </summary>
        public delegate void updateAltitudeDelegate(int alt_mm);

        /// <summary>
        /// Holds one serial frame, starting flag included. It is allocated only when no
        /// Gdl90.Receiver is in use, and dataReceivedHandler skips framing entirely while it is
        /// null.
        /// </summary>
        private byte[] xpdrBuffer;
        /// <summary>
        /// Next write position in xpdrBuffer, which is also the length of the frame collected so
        /// far; 0 means the code is waiting for a start flag.
        /// </summary>
        private int xpdrBufferIndex;

        public event updateGuiDelegate updateGui;
        public event updateAltitudeDelegate updateAltitude;

        /// <summary>
        /// Raised once per message on the receiver path and once per CRC-valid frame on the serial
        /// path, whether or not the message ID is one that gets decoded.
        /// </summary>
        public UInt16 goodPacketCnt;
        /// <summary>
        /// Raised on a receiver error event, or on a serial frame whose CRC does not match.
        /// </summary>
        public UInt16 badPacketCnt;

#region GDL90 Received Message 
        /// <summary>
        /// Taken from the 24-bit big-endian address in bytes 2-4 of an ownship report.
        /// </summary>
        public UInt32 icaoAddress;
        /// <summary>
        /// Degrees, written both by the ownship report and by version 3+ transponder status, so it
        /// holds whichever of the two arrived last.
        /// </summary>
        public Double lattitude;
        public Double longitude;
        /// <summary>
        /// Feet, decoded from a 12-bit count in 25-foot steps minus 1000, and written by both the
        /// ownship and the status decoders.
        /// </summary>
        public Int32 baroAltitude;
        /// <summary>
        /// The raw signed 16-bit value times 5, taken from the geometric altitude message.
        /// </summary>
        public Int32 gnssAltitude;
        /// <summary>
        /// Set to 5 by each geometric altitude message and lowered by one on each call to
        /// timeoutGDL90Data.
        /// </summary>
        public Byte geoAltTimeout;
        /// <summary>
        /// The nibble order differs by message: an ownship report carries NIC in the high nibble,
        /// while version 3+ status carries NACp in the high nibble.
        /// </summary>
        public Byte NIC;
        public Byte NACp;
        /// <summary>
        /// Raw byte from version 3+ transponder status; temperatureValid shows that at least one
        /// has arrived.
        /// </summary>
        public Byte temperature;
        public Byte emitCat;
        public Byte emergencyCode;
        /// <summary>
        /// Eight raw bytes from an ownship report; a new array replaces the old one on every
        /// report.
        /// </summary>
        public char[] callsign;

        /// <summary>
        /// Raw 12-bit count from an ownship report or from status.
        /// </summary>
        public UInt32 horizontalVelocity;
        /// <summary>
        /// Signed count times 64, decoded from a 12-bit two's-complement field of the ownship
        /// report.
        /// </summary>
        public Int32 verticalVelocity;
        /// <summary>
        /// A raw byte from 0 to 255, scaled to whole degrees.
        /// </summary>
        public UInt32 heading;

        public UInt16 vertAccuracy;

        /// <summary>
        /// Heartbeat status flags; all of them are rewritten together on every heartbeat.
        /// </summary>
        public Boolean gpsPosValid;
        public Boolean maintRequired;
        public Boolean identTalkback;
        public Boolean gpsBattLow;
        public Boolean atcServicesTalkback;
        public Boolean gnssDataFrequencyError;

        public Boolean utcTimingValid;
        public Boolean gnssUnavailable;
        public Boolean gnssInvalid3dFix;
        public Boolean msgTransmitError;
        public Boolean transmitPeriodError;
        /// <summary>
        /// Written both by the ownship report (from a bit in byte 12) and by version 3+ status
        /// (from bit 0 of byte 2).
        /// </summary>
        public Boolean onGround;
        /// <summary>
        /// Reply-mode enable flags, taken from the top bits of byte 2 of any transponder status
        /// version.
        /// </summary>
        public Boolean modeAEnStatus;
        public Boolean modeCEnStatus;
        public Boolean modeSEnStatus;
        public Boolean modeESEnStatus;
        public Boolean identEnStatus;
        public Boolean generalFaultIndicated;
        public Boolean interrogatedSinceLast;

        /// <summary>
        /// Per-message interrogation counts from version 1 status. The matching Total fields add
        /// each new rate and are never reset in this class.
        /// </summary>
        public UInt16 modeAIntRate;
        public UInt16 modeCIntRate;
        public UInt16 modeSIntRate;

        public UInt32 modeAIntTotal;
        public UInt32 modeCIntTotal;
        public UInt32 modeSIntTotal;

        /// <summary>
        /// Taken from version 3+ status with BitConverter.
        /// </summary>
        public UInt16 squawkCode;

        public Boolean baro100;

        /// <summary>
        /// Host name of the first UdpReceiver that delivered a message; once set it is not
        /// replaced.
        /// </summary>
        public String ipAddress;

        /// <summary>
        /// Each flag is set to true when its message is decoded; nothing in this class ever sets
        /// one back to false.
        /// </summary>
        public Boolean icaoAddressValid;
        public Boolean geometricAltitudeValid;
        public Boolean vertVelocityValid;
        public Boolean emergencyCodeValid;
        public Boolean emitCatValid;
        public Boolean temperatureValid;
        public Boolean statusBitsValid;
 

        /// <summary>
        /// Lowers geoAltTimeout by one per call and stops at zero. It therefore reaches zero five
        /// calls after the last geometric altitude message; acting on that is left to callers.
        /// </summary>
        public void timeoutGDL90Data()
        {
            if (geoAltTimeout > 0)
                geoAltTimeout--;
        }
#endregion

#region Configuration, Provisioning, Info Messages

        /// <summary>
        /// Each object is filled in place by its decoder, which sets its dataValid flag once its
        /// fields are written; fields not present in a message keep their earlier values.
        /// </summary>
        public GDL90PlusConfigData receiverConfigData = new GDL90PlusConfigData();
        public GDL90PlusIdentificationData identificationData = new GDL90PlusIdentificationData();
        public GDL90PlusSensorBaroData sensorBaroData = new GDL90PlusSensorBaroData();
        public GDL90PlusTransponderProvisioningData receiverProvisioningData = new GDL90PlusTransponderProvisioningData();
        public GDL90PlusQIModeData receiverQIModeData = new GDL90PlusQIModeData();

        
#endregion

#region Constructors

        /// <summary>
        /// The parent window. The config, identification, provisioning, QI and CRC-report decoders
        /// return early when it is null; the logging and list calls use ?. and are simply skipped.
        /// </summary>
        private PingControl gui;

        /// <summary>
        /// Sets up the serial-only path. It allocates the 512-byte frame buffer, whose size the
        /// index mask in dataReceivedHandler relies on.
        /// </summary>
        public GDL90Receiver(PingControl parent)
        {
            gui = parent;
            xpdrBuffer = new byte[512];
        }

        /// <summary>
        /// Non-null only when both a parent and a receiver were passed in.
        /// </summary>
        private Gdl90.Receiver gdl90SharpReceiver;
        /// <summary>
        /// When both arguments are non-null, it subscribes to the receiver's message and error
        /// events and installs SentryCrypto for encrypted messages. No frame buffer is allocated,
        /// so dataReceivedHandler still reads bytes but frames none of them. If either argument is
        /// null, it falls back to the serial-only setup.
        /// </summary>
        public GDL90Receiver(PingControl parent, Gdl90.Receiver receiver)
        {
            gui = parent;
            if ((gui != null) && (receiver != null))
            {
                gdl90SharpReceiver = receiver;
                receiver.MessageReceivedEvent += Gdl90SharpMessageReceivedHandler;
                receiver.ErrorEvent += Gdl90SharpErrorHandler;
                receiver.MessageCrypto = new SentryCrypto();
            }
            else
            {
                gdl90SharpReceiver = null;
                xpdrBuffer = new byte[512];
            }
        }

        /// <summary>
        /// Runs for every delivered message. It logs the bytes, counts the message as good, decodes
        /// it only if its ID is one of those listed in the switch, records the UDP source once, and
        /// then raises updateGui. Messages with an unlisted ID are still logged and counted, and
        /// still followed by updateGui.
        /// </summary>
        private void Gdl90SharpMessageReceivedHandler(object sender, Gdl90.MessageRxEventArgs e)
        {
            Gdl90.Message message = e.Message;
            if (gui != null)
            {
                gui.LogGdl90Message(message.ToArray(), message.Length, false);
            }

            goodPacketCnt++;
            switch (message.MessageId)
            {
                case Gdl90.Message.Id.Heartbeat:
                case Gdl90.Message.Id.Ownship:
                case Gdl90.Message.Id.OwnshipGeoAltitude:
                case Gdl90.Message.Id.Ident:
                case Gdl90.Message.Id.Sensor:
                case Gdl90.Message.Id.Transponder_Config:
                case Gdl90.Message.Id.Transponder_Status:
                case Gdl90.Message.Id.pelviVel:
                    Gdl90SharpMessageReceived(this, e);
                    break;
            }
            // Matches the exact runtime type name before casting. Because ipAddress is filled only
            // while it is still null, the first UDP source is the one that is kept.
            if ((sender.GetType().Name == "UdpReceiver") && (ipAddress == null))
            {
                ipAddress = ((Gdl90.UdpReceiver)sender).Hostname;
            }

            updateGui?.Invoke();
        }

        /// <summary>
        /// Passes the message bytes to the same decoder the serial path uses; that decoder expects
        /// the message ID at index 0.
        /// </summary>
        private void Gdl90SharpMessageReceived(object sender, Gdl90.MessageRxEventArgs e)
        {
            gdl90ProcessPayload(e.Message.ToArray());
        }

        /// <summary>
        /// Picks a decoder from the ID at index 0 and the version or subtype at index 1, plus the
        /// signature at index 1 and subtype at index 2 for the vendor ID. The three-byte minimum
        /// makes those reads, and the heartbeat's, possible; each decoder checks its own longer
        /// length. Every branch also adds a GUI list entry, sometimes before decoding and sometimes
        /// after.
        /// </summary>
        private void gdl90ProcessPayload(byte[] workingBuffer)
        {
            if ((workingBuffer == null) || (workingBuffer.Length < 3))
                return;

            // process working Buffer
            if (workingBuffer[0] == GDL90Consts.ID_HEARTBEAT)
            {
                // Heartbeat decoding has no length check of its own and relies on the three-byte
                // minimum above.
                ProcessGDL90HeartbeatMsg(workingBuffer);
                gui?.AddMessageToList("-->", "UCP Heartbeat Message", workingBuffer);

            }
            else if (workingBuffer[0] == GDL90Consts.ID_OWNSHIP_REPORT)
            {
                ProcessGDL90OwnshipMsg(workingBuffer);
                gui?.AddMessageToList("-->", "UCP Ownship Report", workingBuffer);

            }
            else if (workingBuffer[0] == GDL90Consts.ID_OWNSHIP_GEOMETRIC_ALTITUDE)
            {
                ProcessGDL90GeoAltMsg(workingBuffer);
                gui?.AddMessageToList("-->", "UCP Ownship Geometric Altitude", workingBuffer);

            }
            else if (workingBuffer[0] == GDL90Consts.ID_TRANSPONDER_CONFIG) // Transponder configuration requires special processing because of multiple versions
            {
                // Original message version = 0x01, len = 19
                // GDL90 0.2 message version = 0x02, len = 22
                // GDL90 0.3+ message version = 0x03, len = 31
                if (workingBuffer[1] < 3) // GDL90 0.2 message version = 0x02, len = 22
                {
                    // Versions 0, 1 and 2 carry no validity bitmask, so every field their length
                    // allows is applied.
                    gui?.AddMessageToList("-->", "UCP Transponder Configuration V2", workingBuffer);
                    ProcessGDL90TransponderConfigurationV2(workingBuffer);
                }
                else // GDL90 0.3+ message version = 0x03, len = 31
                {
                    gui?.AddMessageToList("-->", "UCP Transponder Configuration", workingBuffer);
                    ProcessGDL90TransponderConfigurationV3Plus(workingBuffer);
                }
            }
            else if (workingBuffer[0] == GDL90Consts.ID_TRANSPONDER_STATUS) // Transponder status requires special processing because of multiple versions
            {

                // message version = 0x01, len = 9
                // message version = 0x02, len = 10
                if (workingBuffer[1] == 1)
                {
                    // Only a version byte of exactly 1 selects the V1 layout; every other value, 2
                    // included, goes to ProcessGDL90TransponderStatus.
                    gui?.AddMessageToList("-->", "UCP Transponder Status V1", workingBuffer); 
                    ProcessGDL90TransponderStatusV1(workingBuffer);
                }
                else
                {
                    gui?.AddMessageToList("-->", "UCP Transponder Status", workingBuffer); 
                    ProcessGDL90TransponderStatus(workingBuffer);
                }
            }
            else if (workingBuffer[0] == GDL90Consts.ID_IDENTIFICATION)
            {
                if (workingBuffer[1] == 1) // Version 1 of the message
                {
                    // As with status, only version byte 1 selects the short layout; any other
                    // value is parsed as version 2 or later.
                    gui?.AddMessageToList("-->", "UCP Device Identification V1", workingBuffer);
                    ProcessGDL90IdentificationV1(workingBuffer);
                }
                else
                {
                    gui?.AddMessageToList("-->", "UCP Device Identification", workingBuffer);
                    ProcessGDL90IdentificationV2Plus(workingBuffer);
                }
            }
            else if (workingBuffer[0] == GDL90Consts.ID_SENSOR_MESSAGE)
            {
                if (workingBuffer[1] == GDL90Consts.SENSOR_TYPE_AHRS)
                {
                    // AHRS, CO and device sensor messages are only listed in the GUI; none of
                    // their fields are decoded.
                    gui?.AddMessageToList("-->", "UCP AHRS Sensor Message", workingBuffer);
                }
                else if (workingBuffer[1] == GDL90Consts.SENSOR_TYPE_BARO)
                {
                    gui?.AddMessageToList("-->", "UCP Baro Sensor Message", workingBuffer);
                    ProcessGDL90SensorBaroMessage(workingBuffer);
                }
                else if (workingBuffer[1] == GDL90Consts.SENSOR_TYPE_CO)
                {
                    gui?.AddMessageToList("-->", "UCP CO Sensor Message", workingBuffer);
                }
                else if (workingBuffer[1] == GDL90Consts.SENSOR_TYPE_DEVICE)
                {
                    gui?.AddMessageToList("-->", "UCP Device Sensor Message", workingBuffer);
                }
                else
                {
                    gui?.AddMessageToList("-->", "UCP Unknown Sensor Message", workingBuffer);
                }
            }
            else if (workingBuffer[0] == GDL90Consts.ID_PELVIVEL)
            {
                // A vendor message is decoded only when the signature at index 1 matches and the
                // subtype at index 2 is known; otherwise it is listed as unknown along with its
                // ID.
                if ((workingBuffer[1] == GDL90Consts.SIGNATURE_PELVIVEL) && (workingBuffer[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING))
                {
                    gui?.AddMessageToList("-->", "UCP Transponder Provisioning Message", workingBuffer);
                    ProcessGDL90TransponderProvisioning(workingBuffer);
                }
                else if ((workingBuffer[1] == GDL90Consts.SIGNATURE_PELVIVEL) && (workingBuffer[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_QI_MODE))
                {
                    gui?.AddMessageToList("-->", "UCP QI Mode Message", workingBuffer);
                    ProcessGDL90QIMode(workingBuffer);
                }
                else if ((workingBuffer[1] == GDL90Consts.SIGNATURE_PELVIVEL) && (workingBuffer[2] == GDL90Consts.ID_PELVIVEL_SUBTYPE_CRC_REPORT))
                {
                    gui?.AddMessageToList("-->", "UCP CRC Error Report Message", workingBuffer);
                    ProcessGDL90CrcErrorReport(workingBuffer);
                }
                else
                {
                    gui?.AddMessageToList("-->", "UCP Unkown Message ID = " + workingBuffer[0].ToString("X"), workingBuffer);
                }
            }
            else
            {
                gui?.AddMessageToList("-->", "UCP Unkown Message ID = " + workingBuffer[0].ToString("X"), workingBuffer);
            }
        }

        /// <summary>
        /// Only the counter changes; no log entry, list entry or updateGui call follows an error.
        /// </summary>
        private void Gdl90SharpErrorHandler(object sender, Gdl90.ErrorEventArgs e)
        {
            badPacketCnt += 1;
        }

        /// <summary>
        /// Decodes the frame held in xpdrBuffer, from its start flag to its closing flag. It drops
        /// the two flags, unescapes the body, checks the CRC over all but the last two bytes, and
        /// decodes the trimmed buffer only on a match. Both outcomes update the local counters as
        /// well as the GUI counters.
        /// </summary>
        private void ProcessGDL90Msg()
        {
           
            int index = 0;
            int i, n;
            byte [] workingBuffer = new byte[512];
            UInt16 crc = 0x0000;


            // A frame of four bytes or fewer, flags included, has no room for both an ID and a
            // CRC, so it is dropped without being counted either way.
            if (xpdrBufferIndex <= 4)
                return;


            // Log raw data
            gui?.LogGdl90Message(xpdrBuffer, xpdrBufferIndex, false);

            // unstuff  and copy into workingBuffer
            Buffer.BlockCopy(xpdrBuffer, 1, workingBuffer, 0, xpdrBufferIndex - 2);
            // Unescapes in place. The write index never runs ahead of the read index, so no byte
            // is overwritten before it is read. An escape byte followed by b yields b XOR
            // FLAG_STUFF, and an escape in the very last position is dropped and ends the loop.
            for (i = 0; i < (xpdrBufferIndex - 2); i++)
            {
                n = workingBuffer[i];

                if (n == GDL90Consts.FLAG_ESCAPE)
                {
                    if ((i + 1) >= (xpdrBufferIndex - 2))
                        break;
                    n = workingBuffer[++i] ^ GDL90Consts.FLAG_STUFF;
                }

                workingBuffer[index++] = (byte)n;
            }

            // perform CRC
            if (index <= 2)
                return;

            // A table-driven CRC-16 starting from zero over the unescaped bytes before the
            // trailer. The trailer is stored low byte first, so trailing bytes 0x34 then 0x12 must
            // equal a computed 0x1234.
            crc = 0x0000;
            for (i = 0; i < (index - 2); i++)
            {
                crc = (UInt16)(GDL90Consts._GDL90crcTable[crc >> 8] ^ (crc << 8) ^ workingBuffer[i]);
            }

            // CRC match?
            if ((UInt16)((workingBuffer[index - 1] << 8) | workingBuffer[index - 2]) == crc)
            {
                // crc matched so resize the buffer to the correct length                
                Array.Resize(ref workingBuffer, index);

                // Only the unescaped buffer, trimmed to its real length with the CRC still at the
                // end, reaches the decoder.
                gdl90ProcessPayload(workingBuffer);
                goodPacketCnt++;
                gui?.incrementAppRxPackets();
            }
            else
            {
                // bad packet
                badPacketCnt++;
                gui?.incrementAppRxCrcErrors();
            }

        }

        /// <summary>
        /// Passes a zero mask with checking turned off, so every field the version's length allows
        /// is taken.
        /// </summary>
        private void ProcessGDL90TransponderConfigurationV2(byte[] workingBuffer)
        {
            UInt32 validityBitmask = 0;     // All fields valid since no validity bitmask is defined
            ProcessGDL90TransponderConfiguration(workingBuffer, validityBitmask, false);
        }

        /// <summary>
        /// The 26-byte check covers the mask at bytes 22-25, which is read little-endian: bytes
        /// 0x01, 0x00, 0x00, 0x80 give 0x80000001, meaning bits 0 and 31 are set.
        /// </summary>
        private void ProcessGDL90TransponderConfigurationV3Plus(byte[] workingBuffer)
        {
            if (workingBuffer.Length < 26)
                return;
            UInt32 validityBitmask = (UInt32)(workingBuffer[22]);
            validityBitmask |= (UInt32)(workingBuffer[23] << 8);
            validityBitmask |= (UInt32)(workingBuffer[24] << 16);
            validityBitmask |= (UInt32)(workingBuffer[25] << 24);
            ProcessGDL90TransponderConfiguration(workingBuffer, validityBitmask, true);
        }

        /// <summary>
        /// With checking off it returns true without looking at the mask; with checking on it tests
        /// one bit, so bit 3 against mask 0x08 gives true.
        /// </summary>
        private bool CheckTransponderConfigurationValidity(UInt32 validityBitmask, byte bit, bool checkValidity)
        {
            if (checkValidity)
                return ((validityBitmask & (1 << bit)) > 0);
            else
                return true;
        }

        /// <summary>
        /// Decodes every configuration version. The required length is 31 bytes for version 4 and
        /// up, 22 for versions 2-3 and 20 below that; a shorter buffer is ignored and the stored
        /// config is left untouched. Each field is written only if its validity bit passes, so
        /// fields whose bit is clear keep their earlier values. It needs the parent because it may
        /// clear latchEmitterType.
        /// </summary>
        private void ProcessGDL90TransponderConfiguration(byte[] workingBuffer, UInt32 validityBitmask, bool checkValidity)
        {
            UInt16 uint16data;
            UInt32 uint32data;

            if (gui == null)
            {
                return;
            }

            int requiredLength = (workingBuffer[1] >= 4) ? 31 : ((workingBuffer[1] >= 2) ? 22 : 20);
            if (workingBuffer.Length < requiredLength)
                return;

            // Stored even when checking is off, in which case it is zero.
            receiverConfigData.validityBitmask = validityBitmask;

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_ICAO, checkValidity))
            {
                // A 24-bit address, big-endian in bytes 2-4.
                uint32data = (UInt32)(workingBuffer[4]);
                uint32data |= (UInt32)(workingBuffer[3] << 8);
                uint32data |= (UInt32)(workingBuffer[2] << 16);
                receiverConfigData.icaoConfigAddress = uint32data;
            }

            // Byte 5 packs SIL in bits 7-6, SDA in bits 5-4, the baro source in bit 3 and the
            // maximum speed code in bits 2-0.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_SIL, checkValidity))
                receiverConfigData.sil = (UInt16)((workingBuffer[5] & 0xC0) >> 6);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_SDA, checkValidity))
                receiverConfigData.sda = (UInt16)((workingBuffer[5] & 0x30) >> 4);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_BARO_ALTO_SOURCE, checkValidity))
                receiverConfigData.baroSource = (UInt16)((workingBuffer[5] & 0x08) >> 3);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_AIRCRAFT_MAX_SPEED, checkValidity))
                receiverConfigData.maxAircraftSpeed = (UInt16)(workingBuffer[5] & 0x07);

            uint16data = 0;
            // Byte 6 packs test mode in bits 7-6, ADS-B in capability in bit 5, 1090ES capability
            // in bit 4 and the length/width code in bits 3-0.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_TEST_MODE, checkValidity))
            {
                uint16data = (UInt16)((workingBuffer[6] & 0xC0) >> 6);
                receiverConfigData.testMode = uint16data;
            }

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_ADSB_IN_CAP, checkValidity))
            {
                uint16data = (UInt16)((workingBuffer[6] & 0x20) >> 5);
                receiverConfigData.uatCapability = uint16data > 0;
            }

            // Gated by the same mask bit as es1090Enabled further down.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_1090ES_TX_MODE, checkValidity))
            {
                uint16data = (UInt16)((workingBuffer[6] & 0x10) >> 4);
                receiverConfigData.es1090Capability = uint16data > 0;
            }

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_AIRCRAFT_LEN_WIDTH, checkValidity))
                receiverConfigData.aircraftLengthWidth = (UInt16)(workingBuffer[6] & 0x0F);

            // Byte 7 holds the latitude offset in its top 3 bits and the longitude offset in its
            // low 5 bits.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_ANT_LAT_OFFSET, checkValidity))
                receiverConfigData.gpsLatOffset = (UInt16)((workingBuffer[7] & 0xE0) >> 5);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_ANT_LONG_OFFSET, checkValidity))
                receiverConfigData.gpsLonOffset = (UInt16)(workingBuffer[7] & 0x1F);

            // Eight ASCII bytes at 8-15 are taken as they are, so any padding characters stay in
            // the string.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_AIRCRAFT_REG, checkValidity))
                receiverConfigData.aircraftRegistration = System.Text.Encoding.ASCII.GetString(workingBuffer, 8, 8);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_AIRCRAFT_STALL_SPEED, checkValidity))
            {
                // A little-endian value in hundredths of m/s, converted to knots: 2572 becomes
                // 25.72 m/s, divided by 0.51444 gives about 50.0, which rounds to 50.
                uint16data = workingBuffer[16];
                uint16data |= (UInt16)(workingBuffer[17] << 8);
                receiverConfigData.stallSpeed_kn = (UInt16)(Math.Round((double)uint16data / 100.0d / 0.51444));
            }

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_AIRCRAFT_EMITTER_TYPE, checkValidity))
            {
                // If user has selected a different emtter type then latch to this value confirmaton message is read back in from device
                if (receiverConfigData.emitterType != workingBuffer[18])
                    gui.latchEmitterType = false;
                // The comparison is against the value stored from the previous configuration
                // message, so the first message with a new type clears the latch and later
                // identical messages leave it as it is.
                receiverConfigData.emitterType = workingBuffer[18];
            }

            // Byte 19 holds the baud code in its low nibble and the 1090ES, Mode S, Mode C and
            // Mode A enables in bits 7 down to 4.
            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_SERIAL_BAUD_RATE, checkValidity))
                receiverConfigData.baudRate = (UInt16)(workingBuffer[19] & 0x0F);

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_1090ES_TX_MODE, checkValidity))
                receiverConfigData.es1090Enabled = (workingBuffer[19] & 0x80) > 0;

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_MODES_REPLY_MODE, checkValidity))
                receiverConfigData.modeSEnabled = (workingBuffer[19] & 0x40) > 0;

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_MODEC_REPLY_MODE, checkValidity))
                receiverConfigData.modeCEnabled = (workingBuffer[19] & 0x20) > 0;

            if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_MODEA_REPLY_MODE, checkValidity))
                receiverConfigData.modeAEnabled = (workingBuffer[19] & 0x10) > 0;

            // The default squawk exists from version 2 onward, little-endian in bytes 20-21,
            // within the 22 bytes already required.
            if (workingBuffer[1] >= 2)
            {
                if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_DEF_MODEA_SQUAWK, checkValidity))
                {
                    receiverConfigData.defaultSquawk = (UInt16)(workingBuffer[20]);
                    receiverConfigData.defaultSquawk |= (UInt16)(workingBuffer[21] << 8);
                }
            }

            // Bytes 26-30 exist only from version 4, so version 3 messages skip these fields even
            // when their mask bits are set.
            if (workingBuffer[1] >= 4)
            {
                if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_BARO_100, checkValidity))
                    receiverConfigData.baro100 = (workingBuffer[26] & 0x80) > 0;

                if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_IN_PROTOCOL, checkValidity))
                {
                    receiverConfigData.inProtocol = (UInt16)(workingBuffer[27]);
                    receiverConfigData.inProtocol |= (UInt16)(workingBuffer[28] << 8);
                }

                if (CheckTransponderConfigurationValidity(validityBitmask, GDL90Consts.CONFIGURATION_BIT_OUT_PROTOCOL, checkValidity))
                {
                    receiverConfigData.outProtocol = (UInt16)(workingBuffer[29]);
                    receiverConfigData.outProtocol |= (UInt16)(workingBuffer[30] << 8);
                }
            }

            receiverConfigData.dataValid = true;
        }

        /// <summary>
        /// Needs the parent and at least 26 bytes. It reads firmware and hardware bytes plus two
        /// 64-bit little-endian serial numbers at bytes 6-13 and 18-25. The V2+ decoder calls it
        /// too, so dataValid is already true before the extension fields are written.
        /// </summary>
        private void ProcessGDL90IdentificationV1(byte[] workingBuffer)
        {
            if (gui == null)
            {
                return;
            }

            if (workingBuffer.Length < 26)
                return;

            identificationData.version = workingBuffer[1];
            identificationData.primaryFwMajor = workingBuffer[2];
            identificationData.primaryFwMinor = workingBuffer[3];
            identificationData.primaryFwBuild = workingBuffer[4];
            identificationData.primaryHwId = workingBuffer[5];
            // The first byte is assigned rather than OR-ed, so any earlier serial number is
            // discarded before the rest is built.
            identificationData.primarySerial = workingBuffer[6];
            identificationData.primarySerial |= (UInt64)workingBuffer[7] << 8;
            identificationData.primarySerial |= (UInt64)workingBuffer[8] << 16;
            identificationData.primarySerial |= (UInt64)workingBuffer[9] << 24;
            identificationData.primarySerial |= (UInt64)workingBuffer[10] << 32;
            identificationData.primarySerial |= (UInt64)workingBuffer[11] << 40;
            identificationData.primarySerial |= (UInt64)workingBuffer[12] << 48;
            identificationData.primarySerial |= (UInt64)workingBuffer[13] << 56;
            identificationData.secondaryFwMajor = workingBuffer[14];
            identificationData.secondaryFwMinor = workingBuffer[15];
            identificationData.secondaryFwBuild = workingBuffer[16];
            identificationData.secondaryHwId = workingBuffer[17];
            identificationData.secondarySerial = workingBuffer[18];
            identificationData.secondarySerial |= (UInt64)workingBuffer[19] << 8;
            identificationData.secondarySerial |= (UInt64)workingBuffer[20] << 16;
            identificationData.secondarySerial |= (UInt64)workingBuffer[21] << 24;
            identificationData.secondarySerial |= (UInt64)workingBuffer[22] << 32;
            identificationData.secondarySerial |= (UInt64)workingBuffer[23] << 40;
            identificationData.secondarySerial |= (UInt64)workingBuffer[24] << 48;
            identificationData.secondarySerial |= (UInt64)workingBuffer[25] << 56;

            identificationData.dataValid = true;
        }

        /// <summary>
        /// Unlike the other vendor decoders, it runs without a parent. From a 12-byte minimum it
        /// reads a 32-bit pressure, a 32-bit altitude in mm and a 16-bit temperature, all
        /// little-endian, and then raises updateAltitude with that altitude.
        /// </summary>
        private void ProcessGDL90SensorBaroMessage(byte[] workingBuffer)
        {
            if (workingBuffer.Length < 12)
                return;

            sensorBaroData.baroPressure_mbar = (UInt32)workingBuffer[2];
            sensorBaroData.baroPressure_mbar |= (UInt32)(workingBuffer[3] << 8);
            sensorBaroData.baroPressure_mbar |= (UInt32)(workingBuffer[4] << 16);
            sensorBaroData.baroPressure_mbar |= (UInt32)(workingBuffer[5] << 24);

            sensorBaroData.baroAltitude_mm = workingBuffer[6];
            sensorBaroData.baroAltitude_mm |= workingBuffer[7] << 8;
            sensorBaroData.baroAltitude_mm |= workingBuffer[8] << 16;
            sensorBaroData.baroAltitude_mm |= workingBuffer[9] << 24;
           
            sensorBaroData.baroTemperature_cc = workingBuffer[10];
            sensorBaroData.baroTemperature_cc |= (Int16)(workingBuffer[11] << 8);

            updateAltitude?.Invoke(sensorBaroData.baroAltitude_mm);
        }


        /// <summary>
        /// The V2+ layout is the V1 layout plus firmware IDs and 32-bit little-endian CRCs at bytes
        /// 26-35. The 36-byte check comes before anything is written, so a short message leaves the
        /// earlier identification intact.
        /// </summary>
        private void ProcessGDL90IdentificationV2Plus(byte[] workingBuffer)
        {
            if (gui == null)
            {
                return;
            }

            if (workingBuffer.Length < 36)
                return;

            ProcessGDL90IdentificationV1(workingBuffer);

            identificationData.primaryFwId = workingBuffer[26];         // Version 2 exends the ID as a continuation of the primary and secondary sections of the message
            identificationData.primaryCrc = workingBuffer[27];
            identificationData.primaryCrc |= (UInt32)(workingBuffer[28] << 8);
            identificationData.primaryCrc |= (UInt32)(workingBuffer[29] << 16);
            identificationData.primaryCrc |= (UInt32)(workingBuffer[30] << 24);
            identificationData.secondaryFwId = workingBuffer[31];
            identificationData.secondaryCrc = workingBuffer[32];
            identificationData.secondaryCrc |= (UInt32)(workingBuffer[33] << 8);
            identificationData.secondaryCrc |= (UInt32)(workingBuffer[34] << 16);
            identificationData.secondaryCrc |= (UInt32)(workingBuffer[35] << 24);

            // Part numbers need version 3 or later and at least 66 bytes; otherwise both are reset
            // to empty, so a shorter message does not leave old part numbers in place.
            if ((workingBuffer[1] >= 3) && (workingBuffer.Length >= 66))               // Version 3 extends this one more time
            {
                identificationData.primaryFwPartNumber = System.Text.Encoding.UTF8.GetString(workingBuffer, 36, 15);
                identificationData.secondaryFwPartNumber = System.Text.Encoding.UTF8.GetString(workingBuffer, 51, 15);
            }
            else
            {
                identificationData.primaryFwPartNumber = String.Empty;
                identificationData.secondaryFwPartNumber = String.Empty;
            }
        }

        /// <summary>
        /// Needs the parent and 24 bytes. It reads a 16-bit hardware ID at bytes 4-5, then two
        /// 7-byte port records (rate, data, physical, and 16-bit in and out protocols), then two
        /// signed baro trims, all multi-byte values little-endian.
        /// </summary>
        private void ProcessGDL90TransponderProvisioning(byte[] workingBuffer)
        {
            if (gui == null)
            {
                return;
            }

            if (workingBuffer.Length < 24)
                return;

            receiverProvisioningData.hwId = (UInt16)(workingBuffer[4]);
            receiverProvisioningData.hwId |= (UInt16)(workingBuffer[5] << 8);

            receiverProvisioningData.comOneRate = workingBuffer[6];
            receiverProvisioningData.comOneData = workingBuffer[7];
            receiverProvisioningData.comOnePhysical = workingBuffer[8];
            receiverProvisioningData.comOneInProtocol = (UInt16)(workingBuffer[9]);
            receiverProvisioningData.comOneInProtocol |= (UInt16)(workingBuffer[10] << 8);
            receiverProvisioningData.comOneOutProtocol = (UInt16)(workingBuffer[11]);
            receiverProvisioningData.comOneOutProtocol |= (UInt16)(workingBuffer[12] << 8);

            receiverProvisioningData.comTwoRate = workingBuffer[13];
            receiverProvisioningData.comTwoData = workingBuffer[14];
            receiverProvisioningData.comTwoPhysical = workingBuffer[15];
            receiverProvisioningData.comTwoInProtocol = (UInt16)(workingBuffer[16]);
            receiverProvisioningData.comTwoInProtocol |= (UInt16)(workingBuffer[17] << 8);
            receiverProvisioningData.comTwoOutProtocol = (UInt16)(workingBuffer[18]);
            receiverProvisioningData.comTwoOutProtocol |= (UInt16)(workingBuffer[19] << 8);

            // Signed 16-bit little-endian: bytes 0x18, 0xFC give 0xFC18, which is -1000.
            receiverProvisioningData.baroTrimLow = (Int16)(workingBuffer[20]);
            receiverProvisioningData.baroTrimLow |= (Int16)(workingBuffer[21] << 8);

            receiverProvisioningData.baroTrimHigh = (Int16)(workingBuffer[22]);
            receiverProvisioningData.baroTrimHigh |= (Int16)(workingBuffer[23] << 8);

            receiverProvisioningData.dataValid = true;
        }

        /// <summary>
        /// Needs the parent and 33 bytes. It reads the mode ID at byte 4, then seven signed 32-bit
        /// little-endian values: the low slope and offset, the high slope and offset, and the low,
        /// mid and high points.
        /// </summary>
        private void ProcessGDL90QIMode(byte[] workingBuffer)
        {
            if (gui == null)
            {
                return;
            }

            if (workingBuffer.Length < 33)
                return;

            receiverQIModeData.qiModeID = workingBuffer[4];

            receiverQIModeData.lowTrimM = workingBuffer[5];
            receiverQIModeData.lowTrimM |= workingBuffer[6] << 8;
            receiverQIModeData.lowTrimM |= workingBuffer[7] << 16;
            receiverQIModeData.lowTrimM |= workingBuffer[8] << 24;
            receiverQIModeData.lowTrimB_mm = workingBuffer[9];
            receiverQIModeData.lowTrimB_mm |= workingBuffer[10] << 8;
            receiverQIModeData.lowTrimB_mm |= workingBuffer[11] << 16;
            receiverQIModeData.lowTrimB_mm |= workingBuffer[12] << 24;

            receiverQIModeData.highTrimM = workingBuffer[13];
            receiverQIModeData.highTrimM |= workingBuffer[14] << 8;
            receiverQIModeData.highTrimM |= workingBuffer[15] << 16;
            receiverQIModeData.highTrimM |= workingBuffer[16] << 24;
            receiverQIModeData.highTrimB_mm = workingBuffer[17];
            receiverQIModeData.highTrimB_mm |= workingBuffer[18] << 8;
            receiverQIModeData.highTrimB_mm |= workingBuffer[19] << 16;
            receiverQIModeData.highTrimB_mm |= workingBuffer[20] << 24;

            receiverQIModeData.lowPoint_mm = workingBuffer[21];
            receiverQIModeData.lowPoint_mm |= workingBuffer[22] << 8;
            receiverQIModeData.lowPoint_mm |= workingBuffer[23] << 16;
            receiverQIModeData.lowPoint_mm |= workingBuffer[24] << 24;
            receiverQIModeData.midPoint_mm = workingBuffer[25];
            receiverQIModeData.midPoint_mm |= workingBuffer[26] << 8;
            receiverQIModeData.midPoint_mm |= workingBuffer[27] << 16;
            receiverQIModeData.midPoint_mm |= workingBuffer[28] << 24;
            receiverQIModeData.highPoint_mm = workingBuffer[29];
            receiverQIModeData.highPoint_mm |= workingBuffer[30] << 8;
            receiverQIModeData.highPoint_mm |= workingBuffer[31] << 16;
            receiverQIModeData.highPoint_mm |= workingBuffer[32] << 24;

            receiverQIModeData.dataValid = true;
        }

        /// <summary>
        /// Keeps a GUI host counter in step with a 16-bit device counter by storing the new count
        /// and adding the difference from the previous one. A wrap is allowed for: last 65530 and
        /// new 4 give 0x10000 - 65530 + 4 = 10. When the previous stored count is 0, as on the
        /// first report, the new count is stored and nothing is added.
        /// </summary>
        private void UpdateMessageCounts(byte lowByte, byte highByte, Func<UInt16> getFunc, Action<UInt16> setFunc, Action<UInt16> incrementFunc)
        {
            var lastMessageCount = getFunc.Invoke();
            var messageCount = (UInt16)lowByte;
            messageCount |= (UInt16)(highByte << 8);
            setFunc.Invoke(messageCount);

            if (lastMessageCount != 0)
            {
                if (lastMessageCount > messageCount)
                {
                    incrementFunc.Invoke((UInt16)(0x10000 - lastMessageCount + messageCount));
                }
                else
                {
                    incrementFunc.Invoke((UInt16)(messageCount - lastMessageCount));
                }
            }
        }

        /// <summary>
        /// Updates three counters from little-endian pairs: host receive packets at bytes 4-5, host
        /// receive CRC errors at 6-7 and host transmit packets at 8-9.
        /// </summary>
        private void ProcessGDL90CrcErrorReport(byte[] workingBuffer)
        {
            if (gui == null)
            {
                return;
            }

            if (workingBuffer.Length < 10)
                return;

            // Get received RS232 messages and update app counters
            UpdateMessageCounts(workingBuffer[4], workingBuffer[5], gui.getHostRxPacketCounter, gui.setHostRxPacketCounter, gui.incrementHostRxPackets);
            UpdateMessageCounts(workingBuffer[6], workingBuffer[7], gui.getHostRxCrcCounter, gui.setHostRxCrcCounter, gui.incrementHostRxCrcErrors);
            UpdateMessageCounts(workingBuffer[8], workingBuffer[9], gui.getHostTxPacketCounter, gui.setHostTxPacketCounter, gui.incrementHostTxPackets);
        }

        /// <summary>
        /// Reads the five enable flags from bits 7-3 of byte 2 and three 16-bit little-endian
        /// interrogation rates at bytes 3-8, adding each rate to its running total.
        /// </summary>
        private void ProcessGDL90TransponderStatusV1(byte[] workingBuffer)
        {
            UInt32 uint32data;

            if (workingBuffer.Length < 9)
                return;

            modeESEnStatus = (workingBuffer[2] & 0x80) > 0;
            modeSEnStatus = (workingBuffer[2] & 0x40) > 0;
            modeCEnStatus = (workingBuffer[2] & 0x20) > 0;
            modeAEnStatus = (workingBuffer[2] & 0x10) > 0;
            identEnStatus = (workingBuffer[2] & 0x8) > 0;

            uint32data = (UInt32)(workingBuffer[3]);
            uint32data |= (UInt32)(workingBuffer[4] << 8);
            modeAIntRate = (UInt16)uint32data;
            modeAIntTotal += modeAIntRate;

            uint32data = (UInt32)(workingBuffer[5]);
            uint32data |= (UInt32)(workingBuffer[6] << 8);
            modeCIntRate = (UInt16)uint32data;
            modeCIntTotal += modeCIntRate;

            uint32data = (UInt32)(workingBuffer[7]);
            uint32data |= (UInt32)(workingBuffer[8] << 8);
            modeSIntRate = (UInt16)uint32data;
            modeSIntTotal += modeSIntRate;
        }

        /// <summary>
        /// Only versions above 2 are decoded here, and they need 17 bytes; a version-2 message
        /// reaches this method but changes no field.
        /// </summary>
        private void ProcessGDL90TransponderStatus(byte[] workingBuffer)
        {
            var version = workingBuffer[1];
            if ((version > 2) && (workingBuffer.Length < 17))
                return;
            if (version > 2)
            {
                int intdata;
                UInt32 uint32data;
                UInt32 altitude;

                modeESEnStatus = (workingBuffer[2] & 0x80) > 0;
                modeSEnStatus = (workingBuffer[2] & 0x40) > 0;
                modeCEnStatus = (workingBuffer[2] & 0x20) > 0;
                modeAEnStatus = (workingBuffer[2] & 0x10) > 0;
                identEnStatus = (workingBuffer[2] & 0x08) > 0;
                generalFaultIndicated = (workingBuffer[2] & 0x04) > 0;
                interrogatedSinceLast = (workingBuffer[2] & 0x02) > 0;
                onGround = (workingBuffer[2] & 0x01) > 0;

                // Placing the three bytes at the top of an int and shifting right by 8
                // sign-extends the 24-bit value: 0xC0, 0x00, 0x00 gives -4194304, and times 180 /
                // 2^23 that is -90.0.
                intdata = ((workingBuffer[3] << 24) | (workingBuffer[4] << 16) | (workingBuffer[5] << 8)) >> 8;
                lattitude = (double)intdata * 180.0d / (double)(1 << 23);
                intdata = ((workingBuffer[6] << 24) | (workingBuffer[7] << 16) | (workingBuffer[8] << 8)) >> 8;
                longitude = (double)intdata * 180.0d / (double)(1 << 23);

                // BitConverter uses the host's byte order; on a little-endian host byte 12 is the
                // top byte. The top 12 bits hold the altitude, the next 12 the velocity and the
                // low 8 the heading, so an altitude field of 200 gives 200 * 25 - 1000 = 4000.
                uint32data = BitConverter.ToUInt32(workingBuffer, 9);
                altitude = (uint32data >> 20) & 0x0FFF;
                altitude *= 25;
                baroAltitude = (Int32)altitude - 1000;
                horizontalVelocity = (uint32data >> 8) & 0x0FFF;
                heading = (uint32data & 0xFF) * 360 / 256;

                squawkCode = BitConverter.ToUInt16(workingBuffer, 13);

                NACp = (byte)((workingBuffer[15] >> 4) & 0x0F);
                NIC = (byte)(workingBuffer[15] & 0x0F);
            }

            // Byte 16 can be read safely because the 17-byte check above covers every version
            // above 2.
            if (version >= 3)
            {
                temperatureValid = true;
                temperature = workingBuffer[16];
            }
        }

        /// <summary>
        /// Needs 5 bytes. The altitude is a big-endian signed 16-bit value times 5, so 0x03, 0xE8
        /// gives 5000 and 0xFF, 0xFF gives -5. The vertical accuracy that follows is big-endian and
        /// unsigned.
        /// </summary>
        private void ProcessGDL90GeoAltMsg(byte[] workingBuffer)
        {
            UInt32 uint32data;

            if (workingBuffer.Length < 5)
                return;

            uint32data = (UInt32)(workingBuffer[2]);
            uint32data |= (UInt32)(workingBuffer[1] << 8);
            gnssAltitude = (Int16)uint32data;
            gnssAltitude *= 5;

            uint32data = (UInt32)(workingBuffer[4]);
            uint32data |= (UInt32)(workingBuffer[3] << 8);
            vertAccuracy = (UInt16)uint32data;
            geoAltTimeout = 5; // in seconds
            geometricAltitudeValid = true;
        }

        /// <summary>
        /// Byte 1 and byte 2 are separate status bytes; flags are read from bits 7, 6, 5, 3, 2 and
        /// 1 of the first and from bits 0-4 of the second.
        /// </summary>
        private void ProcessGDL90HeartbeatMsg(byte[] workingBuffer)
        {
            int uintdata_status1 = workingBuffer[1];
            int uintdata_status2 = workingBuffer[2];
            statusBitsValid = true;
            gpsPosValid = ((uintdata_status1 & 0x80) == 0) ? false : true;
            maintRequired = ((uintdata_status1 & 0x40) == 0) ? false : true;
            identTalkback = ((uintdata_status1 & 0x20) == 0) ? false : true;
            gpsBattLow = ((uintdata_status1 & 0x08) == 0) ? false : true;
            atcServicesTalkback = ((uintdata_status1 & 0x04) == 0) ? false : true;
            gnssDataFrequencyError = ((uintdata_status1 & 0x02) == 0) ? false : true;

            utcTimingValid = ((uintdata_status2 & 0x01) == 0) ? false : true;
            gnssUnavailable = ((uintdata_status2 & 0x02) == 0) ? false : true;
            gnssInvalid3dFix = ((uintdata_status2 & 0x04) == 0) ? false : true;
            transmitPeriodError = ((uintdata_status2 & 0x08) == 0) ? false : true;
            msgTransmitError = ((uintdata_status2 & 0x10) == 0) ? false : true;

        }

        /// <summary>
        /// Needs 28 bytes, which covers the ownship layout up to the emergency nibble in byte 27.
        /// </summary>
        private void ProcessGDL90OwnshipMsg(byte[] workingBuffer)
        {
            UInt32 uintdata;
            int intdata;
            if (workingBuffer.Length < 28)
                return;
            uintdata = (UInt32)(workingBuffer[4]);
            uintdata |= (UInt32)(workingBuffer[3] << 8);
            uintdata |= (UInt32)(workingBuffer[2] << 16);

            icaoAddress = uintdata;
            icaoAddressValid = true;

            // Uses the same 24-bit sign extension and 180 / 2^23 scale as version 3+ status.
            intdata = ((workingBuffer[5] << 24) | (workingBuffer[6] << 16) | (workingBuffer[7] << 8)) >> 8;
            lattitude = (double)intdata * 180.0f / (double)(1 << 23);
            intdata = ((workingBuffer[8] << 24) | (workingBuffer[9] << 16) | (workingBuffer[10] << 8)) >> 8;
            longitude = (double)intdata * 180.0f / (double)(1 << 23);

            // The 12-bit altitude is byte 11 followed by the high nibble of byte 12; a raw value
            // of 200 gives 4000.
            uintdata = (UInt32)(workingBuffer[11]) << 4;
            uintdata |= (UInt32)(workingBuffer[12] >> 4) & 0x0F;
            uintdata *= 25;
            baroAltitude = (Int32)(uintdata) - 1000;

            uintdata = (UInt32)(workingBuffer[12]) & 0x0F;
            // onGround is true when bit 3 of byte 12 is clear.
            onGround = (uintdata & 0x08) == 0 ? true : false;

            NACp = (byte)(workingBuffer[13] & 0x0F);
            NIC = (byte)((workingBuffer[13] >> 4) & 0x0F);


            // The 12-bit horizontal velocity is byte 14 followed by the high nibble of byte 15.
            uintdata = (UInt32)(workingBuffer[15] >> 4) & 0x0F;
            uintdata |= (UInt32)(workingBuffer[14]) << 4;
            horizontalVelocity = uintdata;

            uintdata = (UInt32)(workingBuffer[16]);
            uintdata |= (UInt32)((workingBuffer[15] & 0x0F) << 8);
            // A 12-bit two's-complement value from the low nibble of byte 15 and byte 16: raw 10
            // gives 640, raw 4095 gives (4096 - 4095) * -64 = -64, and raw 2048 gives -131072.
            verticalVelocity = (uintdata > 2047) ? (Int32)((4096 - uintdata) * (-64)) : (Int32)(uintdata * 64);
            vertVelocityValid = true;

            uintdata = workingBuffer[17];
            // Integer scaling: 64 gives 90 and 255 gives 358, because 358.59 is truncated.
            heading = (uintdata) * 360 / 256;

            emitCat = workingBuffer[18];
            emitCatValid = true;
            
            callsign = new char[8];
            Array.Copy(workingBuffer, 19, callsign, 0, 8);

            // The emergency code is the high nibble of byte 27.
            uintdata = (UInt32)(workingBuffer[27] >> 4) & 0x0F;
            emergencyCode = (byte)uintdata;
            emergencyCodeValid = true;

        }

        /// <summary>
        /// Serial entry point. It reads every byte available at the time of the call and feeds them
        /// through the framing state in xpdrBuffer. It returns true when at least one frame was
        /// closed and passed to ProcessGDL90Msg, whether or not its CRC matched.
        /// </summary>
        public bool dataReceivedHandler(System.IO.Ports.SerialPort port)
        {

            bool updated = false;
            int dataLength = port.BytesToRead;
            byte[] recData = new byte[dataLength];
            port.Read(recData, 0, dataLength);

            //group the bytes together into messages and set this.xpdrBuffer[xpdrBufferIndex]           
            if (xpdrBuffer != null)
            {
                foreach (byte dataByte in recData)
                {
                    // While idle (index 0), every byte except a start flag is dropped; the flag
                    // itself is stored at index 0 as the frame start.
                    if ((xpdrBufferIndex != 0) || (dataByte == GDL90Consts.FLAG_START))
                    {

                        // A flag arriving at index 1 immediately follows the start flag and is
                        // ignored, so a run of flags collapses into a single start.
                        if ((dataByte == GDL90Consts.FLAG_START) && (xpdrBufferIndex > 0))
                        {

                            // Received a flag but xpdr buffer isn't complete so process
                            if (xpdrBufferIndex != 1) // There is a new case where we get multiple 0x7E. This was causing race condition
                            {
                                // The closing flag is appended because ProcessGDL90Msg strips both
                                // the first and the last byte. Resetting the index afterwards
                                // means the next frame needs its own start flag.
                                xpdrBuffer[xpdrBufferIndex++] = dataByte;
                                this.ProcessGDL90Msg();
                                xpdrBufferIndex = 0;
                                // Need to decode what has been recevied before continuing
                                updated = true;
                            }
                        }
                        else
                        {
                            // normal byte received
                            this.xpdrBuffer[xpdrBufferIndex++] = dataByte;
                            // The mask depends on the 512-byte buffer: index 512 becomes 0. An
                            // overlong frame is then abandoned, and bytes are dropped until the
                            // next flag.
                            xpdrBufferIndex &= (512 - 1);
                        }
                    }
                }
            }

            return updated;

        }

        /// <summary>
        /// Wraps a System.Security.Cryptography.AesCryptoServiceProvider for decrypting GDL90 messages.
        /// </summary>
        private class SentryCrypto : Gdl90.IMessageCrypto
        {
            /// <summary>
            /// A single AES instance and a single decryptor are created per SentryCrypto and reused
            /// for every message.
            /// </summary>
            private System.Security.Cryptography.AesCryptoServiceProvider aes;
            private System.Security.Cryptography.ICryptoTransform decryptor;

            /// <summary>
            /// Configures ECB with no padding and a 128-bit key, then builds the decryptor once.
            /// ECB does not use the IV passed here.
            /// </summary>
            public SentryCrypto()
            {
                aes = new System.Security.Cryptography.AesCryptoServiceProvider();
                aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                aes.Padding = System.Security.Cryptography.PaddingMode.None;
                aes.KeySize = 128;
                // Key placeholder
                aes.Key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
            }


            /// <summary>
            /// Decrypts the payload array in place, block by block. If the length is not a multiple
            /// of 16, the last 16 bytes are decrypted first, overlapping the last full block, and
            /// then each full block is decrypted from the start: for 20 bytes, bytes 4-19 first,
            /// then bytes 0-15. A non-zero Reserved field throws InvalidDataException before
            /// anything is decrypted.
            /// </summary>
            public Gdl90.Message Decrypt(Gdl90.EncryptedMessage message)
            {
                if (message.Reserved != 0)
                {
                    throw new System.IO.InvalidDataException("Invalid enrypted message format.");
                }
                byte[] encrBytes = message.EncryptedPayload;
                if (encrBytes.Length % 16 != 0)
                {
                    //Stupid AES ctypto provider doesn't like
                    //decrypting the last block under some conditions, so you have to
                    //decrypt it a second time here.
                    decryptor.TransformBlock(encrBytes, encrBytes.Length - 16, 16, encrBytes, encrBytes.Length - 16);
                }
                //Need to decrypt in 16-byte chunks because test signals are not multiples of 16 after the start flag and ID
                for (var t = 0; t < encrBytes.Length / 16; t++)
                {
                    decryptor.TransformBlock(encrBytes, 16 * t, 16, encrBytes, 16 * t);
                }

                //Encrypted messages are two bytes shorter, so resize our decrypted array to use the right number of bytes
                Array.Resize<byte>(ref encrBytes, encrBytes.Length + 2);
                // Array.Resize appends two zero bytes to the decrypted payload before the message
                // is built from it.
                return new Gdl90.Message(encrBytes);
            }

            /// <summary>
            /// Only decryption is supported; every call to this method throws.
            /// </summary>
            public Gdl90.EncryptedMessage Encrypt(Gdl90.Message message)
            {
                throw new NotSupportedException();
            }
        }    
    }
#endregion
}
