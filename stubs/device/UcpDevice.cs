// Plain stand-in for the transponder device, UCP side. It is not a model of a real transponder: it
// unframes the GDL90 messages the program sends, keeps the last configuration, provisioning and QI
// mode calibration, answers the program's requests, and once a second sends heartbeat, ownship,
// geometric altitude, transponder status (versions 1 and 3), baro sensor and, when asked for, CRC
// error report messages, all built from the last control and GPS messages it received.
using System;
using System.Collections.Generic;
using System.Text;
using static Ping200SControl.GDL90Consts;

namespace DeviceStandIn
{
    class UcpDevice
    {
        /// <summary>
        /// Interrogations counted per second for each enabled mode. The program's test modes step
        /// once the counts of their mode add up to their threshold (100 by default).
        /// </summary>
        const ushort INTERROGATIONS_PER_SECOND = 100;

        /// <summary>
        /// Every bit of the configuration validity bitmask, CONFIGURATION_BIT_ICAO to
        /// CONFIGURATION_BIT_OUT_PROTOCOL.
        /// </summary>
        const uint CONFIGURATION_ALL_VALID = (1u << (CONFIGURATION_BIT_OUT_PROTOCOL + 1)) - 1;

        const double MM_PER_FT = 304.8;
        const double KT_PER_MMPS = 3600.0 / 1852000.0;

        readonly object stateLock = new object();
        readonly Action<byte[]> write;

        /// <summary>
        /// Periodic messages go out only while this is set: on serial while the program talks UCP,
        /// on UDP once the program's first datagram has arrived.
        /// </summary>
        public volatile bool Active;

        //
        // Last control message (flags as sent: ES, S, C, A in bits 7 to 4, ident bit 3, on-ground
        // bit 2, baro cross-checked bit 0)
        //
        byte controlFlags;
        int baroAltitude_mm;
        ushort squawk = 1200;
        byte emergency;
        string callsign = "        ";

        //
        // Last GPS data message
        //
        DateTime lastGps = DateTime.MinValue;
        int latitude_ddE7;
        int longitude_ddE7;
        int gpsAltitude_mm;
        uint hpl_mm = uint.MaxValue;
        uint hfom_mm = uint.MaxValue;
        ushort vfom_cm = ushort.MaxValue;
        short verticalVelocity_cmps;
        int northVelocity_mmps;
        int eastVelocity_mmps;
        byte fixType;

        //
        // Stored messages, answered on request. The configuration is kept in the version 4 layout
        // the program parses (ICAO high byte first at [2..4]).
        //
        readonly byte[] configuration =
        {
            ID_TRANSPONDER_CONFIG, 4, 0xA1, 0x23, 0x45,
            0xE4,                                       // SIL 3, SDA 2, baro source 0, max speed 4
            0x11,                                       // test mode 0, no UAT, 1090ES, length/width 1
            0x00,                                       // GPS antenna offsets
            (byte)'N', (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)' ', (byte)' ',
            0x0C, 0x0A,                                 // stall speed 2572 (0.01 m/s, 50 kn)
            0x01,                                       // emitter type
            0xF0,                                       // default modes ES, S, C, A; baud code 0
            0xB0, 0x04,                                 // default squawk 1200
            0, 0, 0, 0,                                 // validity bitmask, filled when answering
            0x00,                                       // baro 100
            0x01, 0x00,                                 // in protocol
            0x01, 0x00                                  // out protocol
        };
        readonly byte[] provisioning =
        {
            ID_PELVIVEL, SIGNATURE_PELVIVEL, ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING, 1,
            0xFF, 0xFF,                                 // hardware id not provided
            0xFF, 0xFF, 0xFF, 0x01, 0x00, 0x01, 0x00,   // COM1 rate, data, physical, in, out
            0xFF, 0xFF, 0xFF, 0x00, 0x00, 0x00, 0x00,   // COM2 rate, data, physical, in, out
            0x00, 0x00, 0x00, 0x00                      // baro trims low, high
        };
        readonly byte[] qiMode = new byte[33];

        //
        // CRC error report
        //
        bool crcReportEnabled;
        ushort rxFrames;
        ushort rxCrcErrors;
        ushort txFrames;

        public UcpDevice(Action<byte[]> write)
        {
            this.write = write;

            // QI mode calibration: marker 0xFF, no trims, points at 0, 10000 and 20000 ft.
            qiMode[0] = ID_PELVIVEL;
            qiMode[1] = SIGNATURE_PELVIVEL;
            qiMode[2] = ID_PELVIVEL_SUBTYPE_QI_MODE;
            qiMode[3] = 2;
            qiMode[4] = 0xFF;
            PutLE32(qiMode, 25, 3048000);
            PutLE32(qiMode, 29, 6096000);
        }

        #region Framing

        static ushort Crc(IList<byte> data, int count)
        {
            ushort crc = 0;
            for (int i = 0; i < count; i++)
            {
                crc = (ushort)(_GDL90crcTable[crc >> 8] ^ (crc << 8) ^ data[i]);
            }
            return crc;
        }

        /// <summary>
        /// Start flag, id and payload, CRC low byte first, end flag; flag and escape bytes between
        /// the flags are stuffed.
        /// </summary>
        public static byte[] Frame(byte[] message)
        {
            ushort crc = Crc(message, message.Length);
            List<byte> frame = new List<byte> { FLAG_START };
            foreach (byte b in message)
            {
                AddStuffed(frame, b);
            }
            AddStuffed(frame, (byte)crc);
            AddStuffed(frame, (byte)(crc >> 8));
            frame.Add(FLAG_START);
            return frame.ToArray();
        }

        static void AddStuffed(List<byte> frame, byte b)
        {
            if ((b == FLAG_START) || (b == FLAG_ESCAPE))
            {
                frame.Add(FLAG_ESCAPE);
                frame.Add((byte)(b ^ FLAG_STUFF));
            }
            else
            {
                frame.Add(b);
            }
        }

        /// <summary>
        /// Returns the id and payload without the CRC, or null for a frame that is too short or
        /// whose CRC does not match.
        /// </summary>
        public static byte[] Unframe(byte[] frame)
        {
            List<byte> message = new List<byte>();
            for (int i = 1; i < frame.Length - 1; i++)
            {
                byte b = frame[i];
                if (b == FLAG_ESCAPE)
                {
                    if (++i >= frame.Length - 1)
                    {
                        return null;
                    }
                    b = (byte)(frame[i] ^ FLAG_STUFF);
                }
                message.Add(b);
            }

            if (message.Count < 3)
            {
                return null;
            }
            ushort crc = Crc(message, message.Count - 2);
            if (crc != (ushort)(message[message.Count - 2] | (message[message.Count - 1] << 8)))
            {
                return null;
            }
            message.RemoveRange(message.Count - 2, 2);
            return message.ToArray();
        }

        void Send(string name, string fields, byte[] message)
        {
            byte[] frame = Frame(message);
            txFrames++;
            Log.Line("TX", name, fields, frame);
            write(frame);
        }

        #endregion

        #region Received messages

        /// <summary>
        /// One frame as received, flags included.
        /// </summary>
        public void HandleFrame(byte[] frame)
        {
            lock (stateLock)
            {
                byte[] m = Unframe(frame);
                if (m == null)
                {
                    rxCrcErrors++;
                    Log.Line("RX", "UCP bad frame", "CRC error, " + rxCrcErrors + " so far", frame);
                    return;
                }
                rxFrames++;

                switch (m[0])
                {
                    case ID_TRANSPONDER_CONTROL:
                        ReceiveControl(m, frame);
                        break;
                    case ID_TRANSPONDER_CONFIG:
                        ReceiveConfiguration(m, frame);
                        break;
                    case ID_MESSAGE_REQUEST:
                        ReceiveMessageRequest(m, frame);
                        break;
                    case ID_GPS_DATA:
                        ReceiveGps(m, frame);
                        break;
                    case ID_PELVIVEL:
                        ReceivePelviVel(m, frame);
                        break;
                    default:
                        Log.Line("RX", "UCP message id 0x" + m[0].ToString("X2"), "not used by the device", frame);
                        break;
                }
            }
        }

        void ReceiveControl(byte[] m, byte[] frame)
        {
            if (m.Length < 18)
            {
                Log.Line("RX", "UCP Transponder Control", "too short", frame);
                return;
            }
            controlFlags = m[2];
            baroAltitude_mm = LE32(m, 3);
            squawk = (ushort)LE16(m, 7);
            emergency = m[9];
            callsign = Encoding.ASCII.GetString(m, 10, 8);

            Log.Line("RX", "UCP Transponder Control", string.Format(
                "v{0} modes={1} ident={2} onGround={3} baroCrossChecked={4} baroAlt={5} mm ({6:F0} ft) squawk={7} emergency={8} callsign=\"{9}\"",
                m[1], Modes(controlFlags), Bit(controlFlags, 3), Bit(controlFlags, 2), Bit(controlFlags, 0),
                baroAltitude_mm, baroAltitude_mm / MM_PER_FT, squawk, emergency, callsign), frame);
        }

        /// <summary>
        /// Version 4 (legacy) carries the ICAO address low byte first, version 5 high byte first;
        /// the rest of the layout is the same.
        /// </summary>
        void ReceiveConfiguration(byte[] m, byte[] frame)
        {
            if (m.Length < 31)
            {
                Log.Line("RX", "UCP Transponder Config", "too short", frame);
                return;
            }
            uint icao = (m[1] <= 4) ? (uint)(m[2] | (m[3] << 8) | (m[4] << 16)) : (uint)((m[2] << 16) | (m[3] << 8) | m[4]);
            Array.Copy(m, configuration, 31);
            configuration[1] = 4;
            configuration[2] = (byte)(icao >> 16);
            configuration[3] = (byte)(icao >> 8);
            configuration[4] = (byte)icao;

            Log.Line("RX", "UCP Transponder Config", "v" + m[1] + " " + DescribeConfiguration(configuration)
                + string.Format(" validity=0x{0:X8}", (uint)LE32(m, 22)), frame);
        }

        void ReceiveMessageRequest(byte[] m, byte[] frame)
        {
            byte requested = m[m.Length - 1];
            if (requested == ID_TRANSPONDER_CONFIG)
            {
                Log.Line("RX", "UCP Message Request", "requested=0x2B configuration", frame);
                SendConfiguration();
            }
            else if (requested == ID_IDENTIFICATION)
            {
                Log.Line("RX", "UCP Message Request", "requested=0x25 identification", frame);
                SendIdentification();
            }
            else
            {
                Log.Line("RX", "UCP Message Request", "requested=0x" + requested.ToString("X2") + ", not answered", frame);
            }
        }

        /// <summary>
        /// Version 1 has 16-bit north/east velocities in 0.1 m/s, version 2 32-bit ones in mm/s.
        /// </summary>
        void ReceiveGps(byte[] m, byte[] frame)
        {
            int version = m[1];
            if (((version == 1) && (m.Length < 45)) || ((version == 2) && (m.Length < 49)) || (version < 1) || (version > 2))
            {
                Log.Line("RX", "UCP GPS Data", "version " + version + ", too short or unknown", frame);
                return;
            }
            latitude_ddE7 = LE32(m, 6);
            longitude_ddE7 = LE32(m, 10);
            gpsAltitude_mm = LE32(m, 14);
            hpl_mm = (uint)LE32(m, 18);
            hfom_mm = (uint)LE32(m, 26);
            vfom_cm = (ushort)LE16(m, 30);
            verticalVelocity_cmps = (short)LE16(m, 36);
            int next;
            if (version == 1)
            {
                northVelocity_mmps = (short)LE16(m, 38) * 100;
                eastVelocity_mmps = (short)LE16(m, 40) * 100;
                next = 42;
            }
            else
            {
                northVelocity_mmps = LE32(m, 38);
                eastVelocity_mmps = LE32(m, 42);
                next = 46;
            }
            fixType = m[next];
            lastGps = DateTime.UtcNow;

            Log.Line("RX", "UCP GPS Data", string.Format(
                "v{0} lat={1:F7} lon={2:F7} alt={3} mm HPL={4} mm HFOM={5} mm VFOM={6} cm vel N={7} E={8} mm/s vvel={9} cm/s fix={10} nav=0x{11:X2} sats={12}",
                version, latitude_ddE7 / 1e7, longitude_ddE7 / 1e7, gpsAltitude_mm, hpl_mm, hfom_mm, vfom_cm,
                northVelocity_mmps, eastVelocity_mmps, verticalVelocity_cmps, fixType, m[next + 1], m[next + 2]), frame);
        }

        void ReceivePelviVel(byte[] m, byte[] frame)
        {
            if ((m.Length < 4) || (m[1] != SIGNATURE_PELVIVEL))
            {
                Log.Line("RX", "UCP pelviVel", "no signature", frame);
                return;
            }

            if ((m[2] == ID_PELVIVEL_SUBTYPE_SOLICIT_RESPONSE) && (m.Length >= 6))
            {
                if (m[5] == ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING)
                {
                    Log.Line("RX", "UCP pelviVel Solicit", "requested=provisioning", frame);
                    Send("UCP Transponder Provisioning", DescribeProvisioning(provisioning), provisioning);
                }
                else if (m[5] == ID_PELVIVEL_SUBTYPE_QI_MODE)
                {
                    Log.Line("RX", "UCP pelviVel Solicit", "requested=QI mode", frame);
                    Send("UCP QI Mode", DescribeQIMode(qiMode), qiMode);
                }
                else
                {
                    Log.Line("RX", "UCP pelviVel Solicit", "requested subtype " + m[5] + ", not answered", frame);
                }
            }
            else if ((m[2] == ID_PELVIVEL_SUBTYPE_TRANSPONDER_PROVISIONING) && (m.Length >= 24))
            {
                Array.Copy(m, provisioning, 24);
                Log.Line("RX", "UCP Transponder Provisioning", DescribeProvisioning(provisioning), frame);
            }
            else if ((m[2] == ID_PELVIVEL_SUBTYPE_QI_MODE) && (m.Length >= 33))
            {
                if (m[4] == 0xFF)
                {
                    Array.Copy(m, qiMode, 33);
                    Log.Line("RX", "UCP QI Mode Calibration", DescribeQIMode(qiMode), frame);
                }
                else if (m[4] == 0x00)
                {
                    Log.Line("RX", "UCP QI Mode Ground Test", "ground test mode", frame);
                }
                else
                {
                    Log.Line("RX", "UCP QI Mode", "marker 0x" + m[4].ToString("X2") + " unknown", frame);
                }
            }
            else if ((m[2] == OEM_PELVIVEL_SUBTYPE_TEST_MODE_MOPS) && (m.Length >= 10))
            {
                uint option = (uint)LE32(m, 6);
                string[] names = { "?", "inhibit acquisition squitter", "timer monitor", "CRC error report" };
                string name = (m[4] < names.Length) ? names[m[4]] : "?";
                if (m[4] == CRC_ERROR_REPORT)
                {
                    crcReportEnabled = (option != 0);
                }
                Log.Line("RX", "UCP OEM MOPS Test Mode", string.Format("test={0} ({1}) option={2}{3}", m[4], name, option,
                    (m[4] == CRC_ERROR_REPORT) ? (crcReportEnabled ? ", CRC error report on" : ", CRC error report off") : ""), frame);
            }
            else
            {
                Log.Line("RX", "UCP pelviVel subtype " + m[2], "too short or not used by the device", frame);
            }
        }

        #endregion

        #region Sent messages

        /// <summary>
        /// The stored configuration, version 4, with every validity bit set.
        /// </summary>
        void SendConfiguration()
        {
            byte[] m = (byte[])configuration.Clone();
            PutLE32(m, 22, (int)CONFIGURATION_ALL_VALID);
            Send("UCP Transponder Config", DescribeConfiguration(m) + string.Format(" validity=0x{0:X8}", CONFIGURATION_ALL_VALID), m);
        }

        /// <summary>
        /// Identification version 3: versions, hardware ids, serials, firmware ids and CRCs of both
        /// processors, then two 15-character part numbers. The primary hardware id is neither 0 nor
        /// 38, so the program sends its configuration as version 5 after reading this.
        /// </summary>
        void SendIdentification()
        {
            // The versions, hardware ids, serials, firmware CRCs and part numbers are fixed here
            // and never change between requests, whereas a real transponder reports the values of
            // its own installed hardware and firmware.
            byte[] m = new byte[66];
            m[0] = ID_IDENTIFICATION;
            m[1] = 3;
            m[2] = 2;               // primary firmware 2.4.1
            m[3] = 4;
            m[4] = 1;
            m[5] = 40;              // primary hardware id
            PutLE32(m, 6, 0x00012345);
            m[14] = 1;              // secondary firmware 1.3.0
            m[15] = 3;
            m[16] = 0;
            m[17] = 41;             // secondary hardware id
            PutLE32(m, 18, 0x00012346);
            m[26] = 1;              // primary firmware id and CRC
            PutLE32(m, 27, 0x1A2B3C4D);
            m[31] = 2;              // secondary firmware id and CRC
            PutLE32(m, 32, 0x5E6F7081);
            Encoding.ASCII.GetBytes("FW-0100-0241-A ", 0, 15, m, 36);
            Encoding.ASCII.GetBytes("FW-0200-0130-B ", 0, 15, m, 51);
            Send("UCP Identification", "v3 primary fw 2.4.1 hw 40 crc 0x1A2B3C4D \"FW-0100-0241-A\" secondary fw 1.3.0 hw 41 crc 0x5E6F7081 \"FW-0200-0130-B\"", m);
        }

        /// <summary>
        /// Runs once a second.
        /// </summary>
        public void Tick()
        {
            if (!Active)
            {
                return;
            }
            lock (stateLock)
            {
                bool gpsRecent = (DateTime.UtcNow - lastGps).TotalSeconds < 3;
                bool positionValid = gpsRecent && (fixType >= 3);
                bool ident = (controlFlags & 0x08) != 0;
                bool onGround = (controlFlags & 0x04) != 0;
                uint icao = (uint)((configuration[2] << 16) | (configuration[3] << 8) | configuration[4]);
                int latitude = Semicircles24(latitude_ddE7);
                int longitude = Semicircles24(longitude_ddE7);
                int altitude = Altitude12(baroAltitude_mm);
                int nacp = positionValid ? Nacp(hfom_mm) : 0;
                int nic = positionValid ? Nic(hpl_mm) : 0;
                double speed_kt = Math.Sqrt((double)northVelocity_mmps * northVelocity_mmps + (double)eastVelocity_mmps * eastVelocity_mmps) * KT_PER_MMPS;
                int horizontalVelocity = gpsRecent ? Math.Min((int)Math.Round(speed_kt), 0xFFE) : 0xFFF;
                int verticalVelocity = gpsRecent ? Math.Max(-510, Math.Min(510, (int)Math.Round(verticalVelocity_cmps / 100.0 / 0.3048 * 60 / 64))) & 0xFFF : 0x800;
                double track_deg = (Math.Atan2(eastVelocity_mmps, northVelocity_mmps) * 180 / Math.PI + 360) % 360;
                byte track = (byte)((int)Math.Round(track_deg * 256 / 360) & 0xFF);

                //
                // Heartbeat
                //
                int seconds = (int)DateTime.UtcNow.TimeOfDay.TotalSeconds;
                byte[] m = new byte[7];
                m[0] = ID_HEARTBEAT;
                m[1] = (byte)(0x01 | (positionValid ? 0x80 : 0) | (ident ? 0x20 : 0));
                m[2] = (byte)(((seconds >> 16) << 7) | (gpsRecent ? 0x01 : 0x02) | ((gpsRecent && !positionValid) ? 0x04 : 0));
                PutLE16(m, 3, seconds);
                Send("UCP Heartbeat", string.Format("gpsValid={0} ident={1} utcValid={2} gnssUnavailable={3}",
                    positionValid ? 1 : 0, ident ? 1 : 0, gpsRecent ? 1 : 0, gpsRecent ? 0 : 1), m);

                //
                // Ownship report
                //
                m = new byte[28];
                m[0] = ID_OWNSHIP_REPORT;
                m[1] = 0x00;
                PutBE24(m, 2, (int)icao);
                PutBE24(m, 5, latitude);
                PutBE24(m, 8, longitude);
                m[11] = (byte)(altitude >> 4);
                m[12] = (byte)(((altitude & 0x0F) << 4) | (onGround ? 0 : 0x08) | (gpsRecent ? 0x01 : 0));
                m[13] = (byte)((nic << 4) | nacp);
                m[14] = (byte)(horizontalVelocity >> 4);
                m[15] = (byte)(((horizontalVelocity & 0x0F) << 4) | (verticalVelocity >> 8));
                m[16] = (byte)verticalVelocity;
                m[17] = track;
                m[18] = configuration[18];
                Encoding.ASCII.GetBytes(callsign, 0, 8, m, 19);
                m[27] = (byte)((emergency & 0x0F) << 4);
                Send("UCP Ownship Report", string.Format(
                    "icao={0:X6} lat={1:F5} lon={2:F5} baroAlt={3} onGround={4} NIC={5} NACp={6} speed={7} track={8:F0} callsign=\"{9}\" emergency={10}",
                    icao, latitude_ddE7 / 1e7, longitude_ddE7 / 1e7, AltitudeText(altitude), onGround ? 1 : 0, nic, nacp,
                    gpsRecent ? horizontalVelocity + " kt" : "none", track_deg, callsign, emergency), m);

                //
                // Geometric altitude, only while GPS data comes in, so that the program's display
                // times out without it
                //
                if (gpsRecent)
                {
                    int geoAltitude = Math.Max(short.MinValue, Math.Min(short.MaxValue, (int)Math.Round(gpsAltitude_mm / MM_PER_FT / 5)));
                    int vfom_m = (vfom_cm == ushort.MaxValue) ? 0x7FFF : Math.Min(vfom_cm / 100, 0x7FFE);
                    m = new byte[5];
                    m[0] = ID_OWNSHIP_GEOMETRIC_ALTITUDE;
                    m[1] = (byte)(geoAltitude >> 8);
                    m[2] = (byte)geoAltitude;
                    m[3] = (byte)(vfom_m >> 8);
                    m[4] = (byte)vfom_m;
                    Send("UCP Ownship Geometric Altitude", string.Format("geoAlt={0} ft VFOM={1} m", geoAltitude * 5, vfom_m), m);
                }

                //
                // Transponder status version 1: interrogations since the last one, per mode
                //
                ushort modeA = ((controlFlags & 0x10) != 0) ? INTERROGATIONS_PER_SECOND : (ushort)0;
                ushort modeC = ((controlFlags & 0x20) != 0) ? INTERROGATIONS_PER_SECOND : (ushort)0;
                ushort modeS = ((controlFlags & 0xC0) != 0) ? INTERROGATIONS_PER_SECOND : (ushort)0;
                m = new byte[9];
                m[0] = ID_TRANSPONDER_STATUS;
                m[1] = 1;
                m[2] = (byte)(controlFlags & 0xF8);
                PutLE16(m, 3, modeA);
                PutLE16(m, 5, modeC);
                PutLE16(m, 7, modeS);
                Send("UCP Transponder Status V1", string.Format("modes={0} ident={1} interrogations A={2} C={3} S={4}",
                    Modes(controlFlags), ident ? 1 : 0, modeA, modeC, modeS), m);

                //
                // Transponder status version 3
                //
                const byte temperature = 25;
                m = new byte[17];
                m[0] = ID_TRANSPONDER_STATUS;
                m[1] = 3;
                m[2] = (byte)((controlFlags & 0xF8) | (((controlFlags & 0xF0) != 0) ? 0x02 : 0) | (onGround ? 0x01 : 0));
                PutBE24(m, 3, latitude);
                PutBE24(m, 6, longitude);
                PutLE32(m, 9, (altitude << 20) | (horizontalVelocity << 8) | track);
                PutLE16(m, 13, squawk);
                m[15] = (byte)((nacp << 4) | nic);
                m[16] = temperature;
                Send("UCP Transponder Status V3", string.Format(
                    "modes={0} ident={1} onGround={2} lat={3:F5} lon={4:F5} baroAlt={5} squawk={6} NACp={7} NIC={8} temperature={9}",
                    Modes(controlFlags), ident ? 1 : 0, onGround ? 1 : 0, latitude_ddE7 / 1e7, longitude_ddE7 / 1e7,
                    AltitudeText(altitude), squawk, nacp, nic, temperature), m);

                //
                // Baro sensor: the altitude is the last control message's, the pressure the
                // standard atmosphere's at that altitude, in 0.01 mbar
                //
                double pressure_mbar = 1013.25 * Math.Pow(1 - 2.25577e-5 * (baroAltitude_mm / 1000.0), 5.25588);
                m = new byte[12];
                m[0] = ID_SENSOR_MESSAGE;
                m[1] = SENSOR_TYPE_BARO;
                PutLE32(m, 2, (int)Math.Round(pressure_mbar * 100));
                PutLE32(m, 6, baroAltitude_mm);
                PutLE16(m, 10, temperature * 100);
                Send("UCP Baro Sensor", string.Format("pressure={0:F2} mbar altitude={1} mm temperature={2}.00 C",
                    pressure_mbar, baroAltitude_mm, temperature), m);

                //
                // CRC error report
                //
                if (crcReportEnabled)
                {
                    m = new byte[10];
                    m[0] = ID_PELVIVEL;
                    m[1] = SIGNATURE_PELVIVEL;
                    m[2] = ID_PELVIVEL_SUBTYPE_CRC_REPORT;
                    m[3] = 1;
                    PutLE16(m, 4, rxFrames);
                    PutLE16(m, 6, rxCrcErrors);
                    // Counts this frame too.
                    PutLE16(m, 8, (ushort)(txFrames + 1));
                    Send("UCP CRC Error Report", string.Format("received={0} crcErrors={1} sent={2}", rxFrames, rxCrcErrors, txFrames + 1), m);
                }
            }
        }

        #endregion

        #region Encodings

        /// <summary>
        /// Degrees * 1e7 to the 24-bit signed fraction of 180 degrees GDL90 uses.
        /// </summary>
        static int Semicircles24(int degrees_E7)
        {
            return (int)Math.Round(degrees_E7 / 1e7 * (1 << 23) / 180.0) & 0xFFFFFF;
        }

        /// <summary>
        /// Pressure altitude in 25 ft steps from -1000 ft; 0xFFF when outside what 12 bits hold.
        /// </summary>
        static int Altitude12(int altitude_mm)
        {
            double feet = altitude_mm / MM_PER_FT;
            if ((feet < -1000) || (feet > 101350))
            {
                return 0xFFF;
            }
            return (int)Math.Round((feet + 1000) / 25);
        }

        static string AltitudeText(int altitude12)
        {
            return (altitude12 == 0xFFF) ? "invalid" : (altitude12 * 25 - 1000) + " ft";
        }

        /// <summary>
        /// NACp from the horizontal figure of merit (EPU).
        /// </summary>
        static int Nacp(uint hfom_mm)
        {
            double[] limits_m = { 18520, 7408, 3704, 1852, 926, 555.6, 185.2, 92.6, 30, 10, 3 };
            int nacp = 0;
            while ((nacp < limits_m.Length) && (hfom_mm / 1000.0 < limits_m[nacp]))
            {
                nacp++;
            }
            return nacp;
        }

        /// <summary>
        /// NIC from the horizontal protection limit (Rc).
        /// </summary>
        static int Nic(uint hpl_mm)
        {
            double[] limits_m = { 37040, 14816, 7408, 3704, 1852, 926, 370.4, 185.2, 75, 25, 7.5 };
            int nic = 0;
            while ((nic < limits_m.Length) && (hpl_mm / 1000.0 < limits_m[nic]))
            {
                nic++;
            }
            return nic;
        }

        static string Modes(byte flags)
        {
            List<string> modes = new List<string>();
            if ((flags & 0x10) != 0) modes.Add("A");
            if ((flags & 0x20) != 0) modes.Add("C");
            if ((flags & 0x40) != 0) modes.Add("S");
            if ((flags & 0x80) != 0) modes.Add("ES");
            return (modes.Count > 0) ? string.Join(",", modes) : "none";
        }

        static int Bit(byte value, int bit)
        {
            return (value >> bit) & 1;
        }

        static string DescribeConfiguration(byte[] m)
        {
            return string.Format(
                "icao={0:X6} sil={1} sda={2} baroSource={3} maxSpeed={4} testMode={5} uat={6} es1090={7} lengthWidth={8} latOffset={9} lonOffset={10} registration=\"{11}\" stallSpeed={12:F0} kn emitter={13} defaultModes={14} baud={15} defaultSquawk={16} baro100={17} in=0x{18:X4} out=0x{19:X4}",
                (m[2] << 16) | (m[3] << 8) | m[4], m[5] >> 6, (m[5] >> 4) & 3, (m[5] >> 3) & 1, m[5] & 7,
                m[6] >> 6, Bit(m[6], 5), Bit(m[6], 4), m[6] & 0x0F, m[7] >> 5, m[7] & 0x1F,
                Encoding.ASCII.GetString(m, 8, 8), LE16(m, 16) / 100.0 / 0.51444, m[18], Modes(m[19]), m[19] & 0x0F,
                LE16(m, 20), Bit(m[26], 7), LE16(m, 27), LE16(m, 29));
        }

        static string DescribeProvisioning(byte[] m)
        {
            return string.Format(
                "hwId={0} com1 rate={1} data={2} physical={3} in=0x{4:X4} out=0x{5:X4} com2 rate={6} data={7} physical={8} in=0x{9:X4} out=0x{10:X4} baroTrimLow={11} baroTrimHigh={12}",
                LE16(m, 4), m[6], m[7], m[8], LE16(m, 9), LE16(m, 11), m[13], m[14], m[15], LE16(m, 16), LE16(m, 18),
                (short)LE16(m, 20), (short)LE16(m, 22));
        }

        static string DescribeQIMode(byte[] m)
        {
            return string.Format(
                "id=0x{0:X2} lowTrimM={1} lowTrimB={2} mm highTrimM={3} highTrimB={4} mm points={5}/{6}/{7} mm",
                m[4], LE32(m, 5), LE32(m, 9), LE32(m, 13), LE32(m, 17), LE32(m, 21), LE32(m, 25), LE32(m, 29));
        }

        static int LE16(byte[] data, int index)
        {
            return data[index] | (data[index + 1] << 8);
        }

        static int LE32(byte[] data, int index)
        {
            return data[index] | (data[index + 1] << 8) | (data[index + 2] << 16) | (data[index + 3] << 24);
        }

        static void PutLE16(byte[] data, int index, int value)
        {
            data[index] = (byte)value;
            data[index + 1] = (byte)(value >> 8);
        }

        static void PutLE32(byte[] data, int index, int value)
        {
            data[index] = (byte)value;
            data[index + 1] = (byte)(value >> 8);
            data[index + 2] = (byte)(value >> 16);
            data[index + 3] = (byte)(value >> 24);
        }

        static void PutBE24(byte[] data, int index, int value)
        {
            data[index] = (byte)(value >> 16);
            data[index + 1] = (byte)(value >> 8);
            data[index + 2] = (byte)value;
        }

        #endregion
    }
}
