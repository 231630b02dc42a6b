/*
 * Answers protocol questions for the tool from fixed switch tables: which baud rates and default
 * index to offer, which default pins and connectors apply, and which flags a protocol has. It also
 * builds and parses channel identifier strings of the form "protocol - field - index". In a
 * physical channel's string the middle field is its pin text; in a logical channel's string it is
 * the index of its physical channel. The parsers (GetPins, GetPhysIdx, GetLogIdx, GetProt) depend
 * on the exact " - " separator and on UIDIsPhysical's " - 0x" test, so they must stay in step with
 * GenPhysUID and GenLogUID. TrimToLogical and TrimToPhysical both split protocol lists with
 * IsLogicalProt.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Static class full of functions to define and handle J2534 protocols.
    /// </summary>
    internal static class J2534Protocols
    {
        /// <summary>
        /// Returns a list of baudrates corresponding to a protocol that are 
        /// common and acceptable for normal use, as well as the default baudrate for a given protocol.
        /// </summary>
        /// <param name="p">Input Protocol</param>
        /// <param name="baudrateIndex">Index of default baudrate</param>
        /// <returns>List of supported baudrates</returns>
        public static List<string> GetBaudrates(ProtocolId p, out int baudrateIndex)
        {
            // Rates are stored as decimal strings, and baudrateIndex is a position in this list,
            // not a rate; e.g. ISO9141 gets 15 entries and index 5 selects "10400".
            List<string> supportedBaudrates = new List<string>();

            switch (p)
            {
                case ProtocolId.J1850VPW:
                    supportedBaudrates.Add(10400.ToString());
                    supportedBaudrates.Add(41600.ToString());
                    baudrateIndex = 0;                              // 10400 default
                    break;
                case ProtocolId.J1850PWM:
                    supportedBaudrates.Add(41600.ToString());
                    supportedBaudrates.Add(83300.ToString());
                    baudrateIndex = 0;                              // 41600 default
                    break;
                // ISO9141 and ISO14230 fall through to one shared table, so both get the same 15
                // rates and the same default.
                case ProtocolId.ISO9141:
                case ProtocolId.ISO14230:
                    supportedBaudrates.Add(4800.ToString());
                    supportedBaudrates.Add(9600.ToString());
                    supportedBaudrates.Add(9615.ToString());
                    supportedBaudrates.Add(9800.ToString());
                    supportedBaudrates.Add(10000.ToString());
                    supportedBaudrates.Add(10400.ToString());
                    supportedBaudrates.Add(10870.ToString());
                    supportedBaudrates.Add(11905.ToString());
                    supportedBaudrates.Add(12500.ToString());
                    supportedBaudrates.Add(13158.ToString());
                    supportedBaudrates.Add(13889.ToString());
                    supportedBaudrates.Add(14706.ToString());
                    supportedBaudrates.Add(15625.ToString());
                    supportedBaudrates.Add(19200.ToString());
                    supportedBaudrates.Add(115200.ToString());
                    baudrateIndex = 5;                              // ISO 10400 default
                    break;
                case ProtocolId.CAN:
                    supportedBaudrates.Add(125000.ToString());
                    supportedBaudrates.Add(250000.ToString());
                    supportedBaudrates.Add(500000.ToString());
                    baudrateIndex = 2;                              // 500k default
                    break;
                case ProtocolId.J2610:
                    supportedBaudrates.Add(7812.ToString());
                    supportedBaudrates.Add(7813.ToString());
                    supportedBaudrates.Add(62500.ToString());
                    baudrateIndex = 0;                              // 7812 default
                    break;
                case ProtocolId.SW_CAN:
                    supportedBaudrates.Add(33333.ToString());
                    supportedBaudrates.Add(83333.ToString());
                    baudrateIndex = 0;                              // 33333 default
                    break;
                case ProtocolId.FT_CAN:
                    supportedBaudrates.Add(50000.ToString());
                    supportedBaudrates.Add(125000.ToString());
                    baudrateIndex = 1;                              // 125k default
                    break;
                case ProtocolId.FD_CAN:
                    supportedBaudrates.Add(125000.ToString());
                    supportedBaudrates.Add(250000.ToString());
                    supportedBaudrates.Add(500000.ToString());
                    baudrateIndex = 2;                              // 500k default
                    break;
                case ProtocolId.J1708:
                    supportedBaudrates.Add(9600.ToString());
                    supportedBaudrates.Add(19200.ToString());
                    supportedBaudrates.Add(38400.ToString());
                    supportedBaudrates.Add(57600.ToString());
                    baudrateIndex = 0;                              // 9600 default
                    break;
                case ProtocolId.HONDA_DIAGH:
                    supportedBaudrates.Add(9600.ToString());
                    baudrateIndex = 0;
                    break;
                case ProtocolId.GM_UART:
                    supportedBaudrates.Add(4096.ToString());
                    supportedBaudrates.Add(8192.ToString());
                    supportedBaudrates.Add(9600.ToString());
                    baudrateIndex = 1;                              // 8192 default
                    break;
                case ProtocolId.UART_ECHO_BYTE:
                case ProtocolId.PARTEC_KW81:
                    supportedBaudrates.Add(4096.ToString());
                    supportedBaudrates.Add(9600.ToString());
                    supportedBaudrates.Add(9800.ToString());
                    supportedBaudrates.Add(10000.ToString());
                    supportedBaudrates.Add(10400.ToString());
                    baudrateIndex = 4;                              // 10400 default
                    break;
                case ProtocolId.ETHERNET_NDIS:
                case ProtocolId.ETHERNET:
                    supportedBaudrates.Add(10000000.ToString());
                    baudrateIndex = 0;
                    break;
                case ProtocolId.KW82:
                case ProtocolId.DT_KW82:
                    supportedBaudrates.Add(4800.ToString());
                    supportedBaudrates.Add(9600.ToString());
                    supportedBaudrates.Add(9615.ToString());
                    supportedBaudrates.Add(9800.ToString());
                    supportedBaudrates.Add(10000.ToString());
                    supportedBaudrates.Add(10400.ToString());
                    // Index 1 in this six-entry list selects "9600" for both KW82 and DT_KW82.
                    baudrateIndex = 1;
                    break;
                default:
                    // Any protocol not listed, including every logical one, gets an empty list
                    // while the index is still 0, so there is no entry at that index.
                    baudrateIndex = 0;              // Default unless otherwise specified
                    break;
            }

            return supportedBaudrates;
        }

        /// <summary>
        /// J2534 protocols have different defaults for +B & GND depending on protocol type. Returns that default pins.
        /// </summary>
        /// <param name="prot">Input protocol</param>
        /// <param name="conn">Connector type</param>
        /// <returns></returns>
        public static List<uint> GetDefaultPins(ProtocolId prot, Connector conn = Connector.J1962_CONNECTOR)
        {
            // Pin numbers are positions on the chosen connector; GetPinName turns them into the
            // names shown for that connector.
            List<uint> pins = new List<uint>();

            switch (prot)
            {
                case ProtocolId.J1850VPW:
                    pins.Add(2);
                    break;
                case ProtocolId.J1850PWM:
                    pins.Add(2);
                    pins.Add(10);
                    break;
                case ProtocolId.KW82:
                case ProtocolId.DT_KW82:
                    pins.Add(7);
                    break;
                case ProtocolId.ISO9141:
                case ProtocolId.ISO14230:
                    pins.Add(7);
                    pins.Add(15);
                    break;
                case ProtocolId.CAN:
                    pins.Add(6);
                    pins.Add(14);
                    break;
                case ProtocolId.J2610:
                    pins.Add(7);
                    pins.Add(6);
                    break;
                case ProtocolId.SW_CAN:
                    pins.Add(1);
                    break;
                case ProtocolId.FT_CAN:
                    pins.Add(1);
                    pins.Add(9);
                    break;
                case ProtocolId.FD_CAN:
                    pins.Add(6);
                    pins.Add(14);
                    break;
                // J1708 is the only protocol whose pins depend on conn; for a connector other than
                // these three its list comes back empty.
                case ProtocolId.J1708:
                    if (conn == Connector.J1939_CONNECTOR)
                    {
                        pins.Add(6);
                        pins.Add(7);
                    }
                    else if (conn == Connector.J1708_CONNECTOR)
                    {
                        pins.Add(1);
                        pins.Add(2);
                    }
                    else if (conn == Connector.J1962_CONNECTOR)
                    {
                        pins.Add(12);
                        pins.Add(13);
                    }
                    break;
                case ProtocolId.HONDA_DIAGH:
                    pins.Add(1);
                    break;
                case ProtocolId.UART_ECHO_BYTE:
                case ProtocolId.PARTEC_KW81:
                    pins.Add(1);
                    break;
                case ProtocolId.GM_UART:
                    pins.Add(9);
                    break;
                case ProtocolId.ETHERNET:
                    pins.Add(3);
                    pins.Add(11);
                    pins.Add(12);
                    pins.Add(13);
                    break;
                // Unlisted protocols return a single 0 rather than an empty list, e.g.
                // ETHERNET_NDIS gives [0] while ETHERNET gives four pins.
                default:
                    pins.Add(0);
                    break;
            }

            return pins;
        }

        /// <summary>
        /// Some protocols have more than one possible connector (i.e. J1939 over CAN).
        /// </summary>
        /// <param name="prot">Input protocol</param>
        /// <returns></returns>
        public static List<Connector> GetPossibleConnectors(ProtocolId prot)
        {
            // Order is kept as added: J1708 starts with J1939_CONNECTOR, while CAN and FD_CAN
            // start with J1962_CONNECTOR, which is also GetDefaultPins' default connector.
            List<Connector> conns = new List<Connector>();

            switch (prot)
            {
                case ProtocolId.J1708:
                    conns.Add(Connector.J1939_CONNECTOR);
                    conns.Add(Connector.J1708_CONNECTOR);
                    conns.Add(Connector.J1962_CONNECTOR);
                    break;
                case ProtocolId.CAN:
                case ProtocolId.FD_CAN:
                    conns.Add(Connector.J1962_CONNECTOR);
                    conns.Add(Connector.J1939_CONNECTOR);
                    break;
                // Every other protocol, logical ones included, is offered only the J1962
                // connector.
                default:
                    conns.Add(Connector.J1962_CONNECTOR);
                    break;
            }

            return conns;
        }

        /// <summary>
        /// Converts a number into the corresponding pin name of other connectors
        /// (i.e. a letter for J1939).
        /// </summary>
        /// <param name="pinNum">Pin number on J1962 Connector</param>
        /// <param name="conn">Pin connector type</param>
        /// <returns></returns>
        public static string GetPinName(int pinNum, Connector conn)
        {
            // J1939 pins run 1 to 9 and J1708 pins 1 to 6; larger numbers give an empty name,
            // while zero or negative numbers pass through pinToLetter's default and come back as
            // digits, e.g. (0, J1939) gives "0".
            if (conn == Connector.J1939_CONNECTOR)
            {                
                if (pinNum > 9) { return ""; }
                return pinToLetter(pinNum);
            }
            else if (conn == Connector.J1708_CONNECTOR)
            {
                if (pinNum > 6) { return ""; }
                return pinToLetter(pinNum);
            }
            else
            {
                // For J1962 and any other connector the number itself is the name, e.g. 16 gives
                // "16".
                return pinNum.ToString();
            }
        }

        /// <summary>
        /// Converts numerical pin into alphabetical pin designation
        /// </summary>
        /// <param name="pin">Input numerical pin</param>
        /// <returns>Alphabetical pin name</returns>

        private static string pinToLetter(int pin)
        {
            // Letters skip I, so 8 maps to H and 9 to J; numbers outside 1 to 9 are returned as
            // their decimal text.
            switch (pin)
            {
                case 1:
                    return "A";
                case 2:
                    return "B";
                case 3:
                    return "C";
                case 4:
                    return "D";
                case 5:
                    return "E";
                case 6:
                    return "F";
                case 7:
                    return "G";
                case 8:
                    return "H";
                case 9:
                    return "J";
                default:
                    return pin.ToString();
            }
        }

        /// <summary>
        /// Returns the logical protocols of the supported list that can run on the given physical protocol
        /// (only CAN carries logical protocols).
        /// </summary>
        /// <param name="supportedProts">List of supported protocols</param>
        /// <param name="assocPhysProt">Physical protocol we checking against</param>
        /// <returns></returns>
        public static List<ProtocolId> TrimToLogical(List<ProtocolId> supportedProts, ProtocolId assocPhysProt)
        {
            // The result is empty for any physical protocol other than CAN; for CAN it keeps the
            // logical entries in their original order.
            List<ProtocolId> newList = new List<ProtocolId>();

            if (assocPhysProt == ProtocolId.CAN)
            {
                foreach (ProtocolId prot in supportedProts)
                    if (IsLogicalProt(prot))
                        newList.Add(prot);
            }

            return newList;
        }

        /// <summary>
        /// Returns a list of protocols in the original list that are NOT logical protocols (i.e. are physical).
        /// </summary>
        /// <param name="prots">Input list of protocols</param>
        /// <returns></returns>
        public static List<ProtocolId> TrimToPhysical(List<ProtocolId> prots)
        {
            // Anything IsLogicalProt rejects is kept, so entries such as ANALOG_IN or a zero value
            // also land in the physical list.
            List<ProtocolId> newList = new List<ProtocolId>();

            foreach (ProtocolId prot in prots)
                if (!IsLogicalProt(prot))
                    newList.Add(prot);

            return newList;
        }

        /// <summary>
        /// Maps each *_SUPPORTED parameter to its protocol; an unmatched parameter returns 0 cast
        /// to ProtocolId, the same value GetProt returns for an empty UID and the value
        /// LogMessagesIn.AddMessage treats as an invalid message.
        /// </summary>
        public static ProtocolId GetProtocolFromSupported(SParamParameters supportedParam)
        {
            switch (supportedParam)
            {
                case SParamParameters.J1850PWM_SUPPORTED:
                    return ProtocolId.J1850PWM;
                case SParamParameters.J1850VPW_SUPPORTED:
                    return ProtocolId.J1850VPW;
                case SParamParameters.ISO9141_SUPPORTED:
                    return ProtocolId.ISO9141;
                case SParamParameters.ISO14230_SUPPORTED:
                    return ProtocolId.ISO14230;
                case SParamParameters.CAN_SUPPORTED:
                    return ProtocolId.CAN;
                case SParamParameters.SW_CAN_SUPPORTED:
                    return ProtocolId.SW_CAN;
                case SParamParameters.GM_UART_SUPPORTED:
                    return ProtocolId.GM_UART;
                case SParamParameters.UART_ECHO_BYTE_SUPPORTED:
                    return ProtocolId.UART_ECHO_BYTE;
                case SParamParameters.PARTEC_KW81_SUPPORTED:
                    return ProtocolId.PARTEC_KW81;
                case SParamParameters.HONDA_DIAGH_SUPPORTED:
                    return ProtocolId.HONDA_DIAGH;
                case SParamParameters.J1708_SUPPORTED:
                    return ProtocolId.J1708;
                case SParamParameters.J2610_SUPPORTED:
                    return ProtocolId.J2610;
                case SParamParameters.ANALOG_IN_SUPPORTED:
                    return ProtocolId.ANALOG_IN;
                case SParamParameters.FT_CAN_SUPPORTED:
                    return ProtocolId.FT_CAN;
                case SParamParameters.FD_CAN_SUPPORTED:
                    return ProtocolId.FD_CAN;
                case SParamParameters.ETHERNET_NDIS_SUPPORTED:
                    return ProtocolId.ETHERNET_NDIS;
                case SParamParameters.ETHERNET_SUPPORTED:
                    return ProtocolId.ETHERNET;
                case SParamParameters.DT_KW82_SUPPORTED:
                    return ProtocolId.DT_KW82;
                case SParamParameters.KW82_SUPPORTED:
                    return ProtocolId.KW82;
                case SParamParameters.ISO15765_LOGICAL_SUPPORTED:
                    return ProtocolId.ISO15765_LOGICAL;
                case SParamParameters.J1939_LOGICAL_SUPPORTED:
                    return ProtocolId.J1939_LOGICAL;
                case SParamParameters.TP2_0_LOGICAL_SUPPORTED:
                    return ProtocolId.TP2_0_LOGICAL;
                case SParamParameters.TP1_6_LOGICAL_SUPPORTED:
                    return ProtocolId.TP1_6_LOGICAL;
                case SParamParameters.IP4_LOGICAL_SUPPORTED:
                    return ProtocolId.IP4_LOGICAL;
                case SParamParameters.IP6_LOGICAL_SUPPORTED:
                    return ProtocolId.IP6_LOGICAL;
                case SParamParameters.UDP_LOGICAL_SUPPORTED:
                    return ProtocolId.UDP_LOGICAL;
                case SParamParameters.TCP_CLIENT_LOGICAL_SUPPORTED:
                    return ProtocolId.TCP_CLIENT_LOGICAL;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// True for five logical protocols; J1939_LOGICAL, TP2_0_LOGICAL and TP1_6_LOGICAL are
        /// logical but return false here.
        /// </summary>
        public static bool RequiresChannelDescriptor(ProtocolId prot)
        {
            switch (prot)
            {
                case ProtocolId.ISO15765_LOGICAL:
                case ProtocolId.IP4_LOGICAL:
                case ProtocolId.IP6_LOGICAL:
                case ProtocolId.UDP_LOGICAL:
                case ProtocolId.TCP_CLIENT_LOGICAL:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// FD_CAN is the only protocol that returns true.
        /// </summary>
        public static bool RequiresDataPhaseRate(ProtocolId prot)
        {
            if (prot == ProtocolId.FD_CAN) { return true; }
            return false;
        }

        /// <summary>
        /// The set mixes physical protocols with one logical one, ISO15765_LOGICAL; SW_CAN, FT_CAN
        /// and FD_CAN are not in it.
        /// </summary>
        public static bool IsDashOneProt(ProtocolId prot)
        {
            switch (prot)
            {
                case ProtocolId.J1850VPW:
                case ProtocolId.J1850PWM:
                case ProtocolId.ISO9141:
                case ProtocolId.ISO14230:
                case ProtocolId.CAN:
                case ProtocolId.J2610:
                case ProtocolId.ISO15765_LOGICAL:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// These eight identifiers form the logical set; TrimToLogical and TrimToPhysical split
        /// protocol lists with it, so adding a logical protocol here changes both results.
        /// </summary>
        public static bool IsLogicalProt(ProtocolId prot)
        {
            switch (prot)
            {
                case ProtocolId.ISO15765_LOGICAL:
                case ProtocolId.J1939_LOGICAL:
                case ProtocolId.TP2_0_LOGICAL:
                case ProtocolId.TP1_6_LOGICAL:
                case ProtocolId.IP4_LOGICAL:
                case ProtocolId.IP6_LOGICAL:
                case ProtocolId.UDP_LOGICAL:
                case ProtocolId.TCP_CLIENT_LOGICAL:
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Only the four physical CAN variants; logical protocols carried on CAN, such as
        /// ISO15765_LOGICAL, return false.
        /// </summary>
        public static bool IsCan(ProtocolId prot)
        {
            switch (prot)
            {
                case ProtocolId.CAN:
                case ProtocolId.SW_CAN:
                case ProtocolId.FT_CAN:
                case ProtocolId.FD_CAN:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsISO9141(ProtocolId prot)
        {
            if (prot == ProtocolId.ISO9141) { return true; }
            return false;
        }

        public static bool IsISO14230(ProtocolId prot)
        {
            if (prot == ProtocolId.ISO14230) { return true; }
            return false;
        }

        public static bool IsUEB(ProtocolId prot)
        {
            // UART_ECHO_BYTE and PARTEC_KW81 are handled as one family, matching their shared
            // cases in GetBaudrates and GetDefaultPins.
            if (prot == ProtocolId.UART_ECHO_BYTE || prot == ProtocolId.PARTEC_KW81) { return true; }
            return false;
        }

        public static bool IsKW82(ProtocolId prot)
        {
            // KW82 and DT_KW82 likewise share their cases in GetBaudrates and GetDefaultPins.
            if (prot == ProtocolId.KW82 || prot == ProtocolId.DT_KW82) { return true; }
            return false;
        }

        public static bool IsJ1850PWM(ProtocolId prot)
        {
            if (prot == ProtocolId.J1850PWM) { return true; }
            return false;
        }

        /// <summary>
        /// The enum formats as its name, so a physical UID reads "CAN - &lt;pin text&gt; - 0";
        /// UIDIsPhysical only recognises it if the pin text begins with "0x".
        /// </summary>
        public static string GenPhysUID(ProtocolId prot, uint pins, int physIdx)
        {
            string pinsSt = TextCleanup.PinsUintToHexText(pins);
            return String.Format("{0} - {1} - {2}", prot, pinsSt, physIdx);
        }

        /// <summary>
        /// A logical UID such as "ISO15765_LOGICAL - 0 - 1" holds only decimal fields, which is how
        /// UIDIsPhysical tells it apart; its middle field is the index of the physical channel it
        /// runs on.
        /// </summary>
        public static string GenLogUID(ProtocolId prot, int physIdx, int logIdx)
        {
            return String.Format("{0} - {1} - {2}", prot, physIdx, logIdx);
        }

        /// <summary>
        /// Takes the text between the first and last " - ", which is the pin field of a physical
        /// UID; logical UIDs give an empty string.
        /// </summary>
        public static string GetPins(string uID)
        {
            string pinsSt = "";
            if (UIDIsPhysical(uID))
            {
                int pinStart = uID.IndexOf(" - ");
                pinStart += 3;
                // pinLen spans from just after the first separator to the start of the last one,
                // so pin text containing " - " would be cut short.
                int pinLen = (uID.LastIndexOf(" - ")) - pinStart;
                pinsSt = uID.Substring(pinStart, pinLen);
            }
            return pinsSt;
        }

        public static int GetPhysIdx(string uID)
        {
            int ret = -1;

            // Null or separator-free input returns -1 without trying to parse.
            if (uID == null || !uID.Contains(" - ")) { return ret; }

            // The physical index is the last field of a physical UID but the middle field of a
            // logical one, e.g. "ISO15765_LOGICAL - 0 - 1" yields 0.
            if (UIDIsPhysical(uID))
            {
                int idxStart = uID.LastIndexOf(" - ");
                idxStart += 3;
                // TextCleanup.ConvertFieldToDecUint returns a uint, which is cast to int here.
                ret = (int)TextCleanup.ConvertFieldToDecUint(uID.Substring(idxStart));
            }
            else
            {
                int protStart = uID.IndexOf(" - ");
                protStart += 3;
                int protLen = (uID.LastIndexOf(" - ")) - protStart;
                ret = (int)TextCleanup.ConvertFieldToDecUint(uID.Substring(protStart, protLen));
            }

            return ret;
        }

        public static int GetLogIdx(string uID)
        {
            int ret = -1;

            if (uID == null || !uID.Contains(" - ")) { return ret; }

            // Only logical UIDs carry a logical index, in their last field; physical UIDs keep -1,
            // while "ISO15765_LOGICAL - 0 - 1" yields 1.
            if (!UIDIsPhysical(uID))
            {
                int idxStart = uID.LastIndexOf(" - ");
                idxStart += 3;
                ret = (int)TextCleanup.ConvertFieldToDecUint(uID.Substring(idxStart));
            }

            return ret;
        }

        public static bool UIDIsPhysical(string uID)
        {
            if (uID == null) { return false; }
            // Any " - 0x" anywhere in the string counts, which works because logical UIDs hold
            // only decimal numbers after the protocol name.
            if (uID.Contains(" - 0x"))
                return true;
            return false;
        }

        public static ProtocolId GetProt(string channelUID)
        {
            // Null or empty input returns 0 cast to ProtocolId instead of being parsed.
            if (channelUID == null || channelUID == "")
                return 0;

            if (channelUID.Contains(" - "))
            {
                int protEnd = channelUID.IndexOf(" - ");
                channelUID = channelUID.Substring(0, protEnd);
            }
            // The text before the first separator must be a ProtocolId name as GenPhysUID and
            // GenLogUID write it; Enum.Parse throws ArgumentException for text that is not a
            // defined name or number.
            return (ProtocolId)Enum.Parse(typeof(ProtocolId), channelUID);
        }
    }
}
