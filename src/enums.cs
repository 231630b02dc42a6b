/*
 * Declares the shared constants and native-layout structures for the pass-thru device code. The
 * enums hold ioctl ids, protocol ids, connect, transmit and receive flag bits, configuration and
 * device-parameter ids, resource types and error codes. The structs mirror native buffers, and
 * several of them pair a count with an IntPtr to a separately allocated array of elements.
 * ConnectTab groups Krypton toolkit controls so they can be handed around as one value, and
 * ILogObserver declares a two-method callback contract. The file holds no shared state and imposes
 * no call order.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace J2534_1Tool_0500
{
    /// <summary>
    /// ConnectTab is a value type holding references to controls. A copy still points at the same
    /// controls, but assigning a field on a copy leaves the original's field unchanged.
    /// </summary>
    public struct ConnectTab
    {
        public ComponentFactory.Krypton.Toolkit.KryptonLabel dllLabel;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox dllCBO;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel pathToDllLabel;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox pathToDllTb;
        public ComponentFactory.Krypton.Toolkit.KryptonButton loadDll;
        public ComponentFactory.Krypton.Toolkit.KryptonButton unloadDll;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel dllInfo;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel deviceInfo;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel devicesLbl;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox devicesCBO;
        public ComponentFactory.Krypton.Toolkit.KryptonButton discover;
        public ComponentFactory.Krypton.Toolkit.KryptonButton open;
        public ComponentFactory.Krypton.Toolkit.KryptonButton close;
        public ComponentFactory.Krypton.Toolkit.KryptonWrapLabel deviceData;
        public ComponentFactory.Krypton.Toolkit.KryptonCheckBox prependdash1;
        public ComponentFactory.Krypton.Toolkit.KryptonCheckBox prependdash2;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel protocolsLblPhys;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox protocolsCBOPhys;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel baudrateLbl;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox baudrateCBO;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel connectorLbl;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox connectorCBO;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel dataPhaseRateLbl;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox dataPhaseRateTb;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel pinSelLbl;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox pinSelTb;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel connFlagsLblPhys;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox connFlagsTbPhys;
        public ComponentFactory.Krypton.Toolkit.KryptonButton connect;
        public ComponentFactory.Krypton.Toolkit.KryptonButton disconnect;
        /// <summary>
        /// The fields from here to disconnectLog are a second set of protocol, flag and address
        /// inputs. They have their own connect and disconnect buttons, separate from the group
        /// above.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonLabel protocolsLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonComboBox protocolsCBOLog;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel ConnFlagsLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox ConnFlagsTbLog;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel localTxFlagsLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox localTxFlagsTbLog;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel localAddrLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox localAddrTbLog;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel remoteTxFlagsLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox remoteTxFlagsTbLog;
        public ComponentFactory.Krypton.Toolkit.KryptonLabel remoteAddrLblLog;
        public ComponentFactory.Krypton.Toolkit.KryptonTextBox remoteAddrTbLog;
        public ComponentFactory.Krypton.Toolkit.KryptonButton connectLog;
        public ComponentFactory.Krypton.Toolkit.KryptonButton disconnectLog;
    }

    /// <summary>
    /// Connector ids are uint so they can be cast straight into uint fields such as
    /// RESOURCE_STRUCT.Connector. Only J1962_CONNECTOR sits in the low range, and every other value
    /// is at 0x00010000 or above.
    /// </summary>
    public enum Connector : uint
    {
        J1962_CONNECTOR = 0x00000001,
        /// <summary>
        /// ENTIRE_DEVICE is the base of the upper range, and the remaining connector ids follow it
        /// in steps of one.
        /// </summary>
        ENTIRE_DEVICE = 0x00010000,
        DEVICE_SPECIFIC_CONNECTOR = 0x00010001,
        DEVICE_SPECIFIC_CHANNEL = 0x00010002,
        J1939_CONNECTOR = 0x00010003,
        J1708_CONNECTOR = 0x00010004,
    }

    /// <summary>
    /// SDEVICE.DeviceAvailable stores this as a plain uint, so callers cast, for example
    /// (DeviceAvailable)dev.DeviceAvailable. A raw 0 reads as DEVICE_STATE_UNKNOWN.
    /// </summary>
    public enum DeviceAvailable : uint
    {
        DEVICE_STATE_UNKNOWN = 0x00000000,
        DEVICE_AVAILABLE = 0x00000001,
        DEVICE_IN_USE = 0x00000002,
    }

    /// <summary>
    /// Matches the uint in SDEVICE.DeviceConnectMedia. Because 0 is DEVICE_CONN_UNKNOWN, an unset
    /// or zeroed struct decodes as unknown rather than as a medium.
    /// </summary>
    public enum DeviceConn : uint
    {
        DEVICE_CONN_UNKNOWN = 0x00000000,
        DEVICE_CONN_WIRELESS = 0x00000001,
        DEVICE_CONN_WIRED = 0x00000002,
    }

    /// <summary>
    /// Matches SDEVICE.DeviceDLLFWStatus. Values 2 to 4 distinguish whether the DLL, the firmware
    /// or either one is incompatible, so code treating any nonzero non-1 value as incompatible
    /// covers all three.
    /// </summary>
    public enum DeviceDLL : uint
    {
        DEVICE_DLL_FW_COMPATIBILTY_UNKNOWN = 0x00000000,
        DEVICE_DLL_FW_COMPATIBLE = 0x00000001,
        DEVICE_DLL_OR_FW_NOT_COMPATIBLE = 0x00000002,
        DEVICE_DLL_NOT_COMPATIBLE = 0x00000003,
        DEVICE_FW_NOT_COMPATIBLE = 0x00000004,
    }

    /// <summary>
    /// Two-state value: 0 is NOT_SUPPORTED and 1 is SUPPORTED. Any other raw number cast to it has
    /// no name.
    /// </summary>
    public enum Discovery : uint
    {
        NOT_SUPPORTED = 0,
        SUPPORTED = 1,
    }
    /// <summary>
    /// LINK_DOWN is 1 and the ISO15765 values run from 0x64 to 0x68, that is 100 to 104 in decimal.
    /// Nothing is named in between.
    /// </summary>
    public enum ErrorIndicationValues : uint
    {
        LINK_DOWN = 0x00000001,
        ISO15765_N_TIMEOUT_A = 0x00000064,
        ISO15765_N_TIMEOUT_Cr = 0x00000065,
        ISO15765_N_UNEXPSF_PDU = 0x00000066,
        ISO15765_N_UNEXPFF_PDU = 0x00000067,
        ISO15765_INVALID_SEQ_NUM = 0x00000068,
    }
    /// <summary>
    /// NONE is 0, so a default(FilterDef) reads as no filter rather than as a pass filter.
    /// </summary>
    public enum FilterDef : uint
    {
        NONE = 0x00000000,
        PASS_FILTER = 0x00000001,
        BLOCK_FILTER = 0x00000002 //No longer used as of V0404
    }

    /// <summary>
    /// Values 3 to 5 remain defined, so an older stored value still casts to a named member. The
    /// trailing comments point each one at the low-range value to use instead.
    /// </summary>
    public enum FiveBaudMod : uint
    {
        ISO_STD_INIT = 0x00000000,
        ISO_INV_KB2 = 0x00000001,
        ISO_INV_ADD = 0x00000002,
        ISO_9141_STD = 0x00000003, //No Longer Supported as of V0404, use ISO_STD_INIT
        ISO_5_KEYBYTES = 0x00000004, //No Longer Supported as of V0404, use ISO_STD_INIT
        ISO_CUST_KEY = 0x00000005, //No Longer Supported as of V0404, use ISO_INV_KB2
    }
    
    /// <summary>
    /// Ids fall into three numeric bands: 0x01 to 0x0F for the base ioctls, 0x8004 to 0x8027 for
    /// the SAE-defined ones, and 0x00010100 upward for timestamp and vendor DT ids. Value 6 and the
    /// gap between 0x8014 and 0x8015 are not named.
    /// </summary>
    public enum IoctlId : uint
    {
        GET_CONFIG = 0x00000001,
        SET_CONFIG = 0x00000002,
        READ_PIN_VOLTAGE = 0x00000003,
        FIVE_BAUD_INIT = 0x00000004,
        FAST_INIT = 0x00000005,
        /// <summary>
        /// The jump from FAST_INIT = 5 to CLEAR_TX_QUEUE = 7 leaves 6 without a name. Casting 6 to
        /// IoctlId therefore prints as the digit 6.
        /// </summary>
        CLEAR_TX_QUEUE = 0x00000007,
        CLEAR_RX_QUEUE = 0x00000008,
        CLEAR_PERIODIC_MSGS = 0x00000009,
        CLEAR_MSG_FILTERS = 0x0000000A,
        CLEAR_FUNCT_MSG_LOOKUP_TABLE = 0x0000000B, //No longer supported as of V0404
        ADD_TO_FUNCT_MSG_LOOKUP_TABLE = 0x0000000C, //No longer supported as of V0404
        DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE = 0x0000000D, //No longer supported as of V0404
        READ_PROG_VOLTAGE = 0x0000000E,
        BUS_ON = 0x0000000F,

        //SAE defined for SAE J1978 – OBD II Scan Tools and J2534
        START_REPEAT_MESSAGE = 0x00008004, 
        QUERY_REPEAT_MESSAGE = 0x00008005,
        STOP_REPEAT_MESSAGE = 0x00008006,
        GET_DEVICE_CONFIG = 0x00008007,
        SET_DEVICE_CONFIG = 0x00008008,
        PROTECT_J1939_ADDR = 0x00008009,
        REQUEST_CONNECTION = 0x0000800A,
        TEARDOWN_CONNECTION = 0x0000800B,
        GET_DEVICE_INFO = 0x0000800C, //Not OBD 2 related
        GET_PROTOCOL_INFO = 0x0000800D, //Not OBD 2 related
        GET_NDIS_ADAPTER_INFO = 0x0000800F, //Not OBD 2 related
        GET_RESOURCE_INFO = 0x00008010,
        NS_AUTO_CHANGE_MSG = 0x00008011,
        HS_AUTO_CHANGE_MSG = 0x00008012,
        NON_BLOCKING_FIVE_BAUD_INIT = 0x00008013,
        NON_BLOCKING_FAST_INIT = 0x00008014,
        GET_ANALOG_CHANNEL_INFO = 0x00008015,
        SET_MAC_ADDRESS = 0x00008020,
        GET_MAC_ADDRESS = 0x00008021,
        ETH_ACTIVATION_PULLUP = 0x00008022,
        GET_SOCKET_STATE = 0x00008023,
        GET_DATALENGTH_IN_FIRST_PTMSG = 0x00008024,
        IP4_GET_ADDRESS_INFO = 0x00008025,
        IP6_GET_ADDRESS_INFO = 0x00008026,
        GET_DEVICE_NAME = 0x00008027,
        /// <summary>
        /// READ_TIMESTAMP sits just below the vendor block at 0x00010102, so a range check on
        /// 0x00010100 and above would include it with the DT ids.
        /// </summary>
        READ_TIMESTAMP = 0x00010100, //Used for Passthrough Sessions

        //Vendor defined
        DT_READ_CABLE_ID = 0x00010102,
        DT_READ_VPPRAW = 0x00010103,
        DT_READ_V_VEHICLE = 0x00010104,
        DT_READ_BROWNOUT = 0x00010105,
        DT_CRC_KEYTABLE = 0x00010106,
        DT_BT_FIRMREV = 0x00010107,
        DT_BT_INFO = 0x00010108,
        DT_READ_UARTECHOBYTE_5BAUD_DATA = 0x00010160,
        DT_WIFI_FW_VERSION = 0x00010200,
        DT_READ_CABLE_SERIAL_NUMBER = 0x00010300,

        /// <summary>
        /// DT_DEACTIVATE is explicitly 0, and the two members after it take implicit values by
        /// adding one each. DT_ISACTIVATED_STATUS is therefore 1 and DT_RESET_DEVICE is 2, the same
        /// numbers as GET_CONFIG and SET_CONFIG. A raw 1 or 2 cannot tell the two meanings apart,
        /// and name lookups on those values may return either member.
        /// </summary>
        DT_DEACTIVATE = 0x00000000,
        DT_ISACTIVATED_STATUS,
        DT_RESET_DEVICE,
        /// <summary>
        /// DT_ACTIVATE has an explicit value and ends the enum, so no implicit member follows from
        /// it.
        /// </summary>
        DT_ACTIVATE = 0x13913453,
    }

    /// <summary>
    /// Unlike the other enums this one is int-based, so return codes compare as signed integers.
    /// STATUS_NOERROR is 0, which makes default(J2534Err) read as success.
    /// </summary>
    public enum J2534Err : int
    {
        STATUS_NOERROR = 0x00,
        ERR_NOT_SUPPORTED = 0x01,
        ERR_INVALID_CHANNEL_ID = 0x02,
        ERR_PROTOCOL_ID_NOT_SUPPORTED = 0x03,
        ERR_NULL_PARAMETER = 0x04,
        ERR_IOCTL_VALUE_NOT_SUPPORTED = 0x05,
        ERR_FLAG_NOT_SUPPORTED = 0x06,
        ERR_FAILED = 0x07,
        ERR_DEVICE_NOT_CONNECTED = 0x08,
        ERR_TIMEOUT = 0x09,
        ERR_INVALID_MSG = 0x0A,
        ERR_TIME_INTERVAL_NOT_SUPPORTED = 0x0B,
        ERR_EXCEEDED_LIMIT = 0x0C,
        ERR_INVALID_MSG_ID = 0x0D,
        ERR_DEVICE_IN_USE = 0x0E,
        ERR_IOCTL_ID_NOT_SUPPORTED = 0x0F,
        ERR_BUFFER_EMPTY = 0x10,
        ERR_BUFFER_FULL = 0x11,
        ERR_BUFFER_OVERFLOW = 0x12,
        ERR_PIN_NOT_SUPPORTED = 0x13,
        ERR_RESOURCE_CONFLICT = 0x14,
        ERR_MSG_PROTOCOL_ID = 0x15,
        ERR_INVALID_FILTER_ID = 0x16,
        ERR_MSG_NOT_ALLOWED = 0x17,
        ERR_NOT_UNIQUE = 0x18,
        ERR_BAUDRATE_NOT_SUPPORTED = 0x19,
        ERR_INVALID_DEVICE_ID = 0x1A,
        ERR_DEVICE_NOT_OPEN = 0x1B,
        ERR_NULL_REQUIRED = 0x1C,
        ERR_FILTER_TYPE_NOT_SUPPORTED = 0x1D,
        ERR_IOCTL_PARAM_ID_NOT_SUPPORTED = 0x1E,
        ERR_VOLTAGE_IN_USE = 0x1F,
        ERR_PIN_IN_USE = 0x20,
        ERR_INIT_FAILED = 0x21,
        ERR_OPEN_FAILED = 0x22,
        ERR_BUFFER_TOO_SMALL = 0x23,
        ERR_LOG_CHAN_NOT_ALLOWED = 0x24,
        ERR_SELECT_TYPE_NOT_SUPPORTED = 0x25,
        ERR_CONCURRENT_API_CALL = 0x26,
        ERR_INVALID_CHANNEL_DESCRIPTOR = 0x27,

        //SAE Defined
        ERR_ADDRESS_NOT_CLAIMED = 0x00010000,
        /// <summary>
        /// The SAE-defined codes start at 0x00010000 (65536), well above the 0x00 to 0x27 base
        /// codes. A check such as code &lt; 0x28 separates base errors from these.
        /// </summary>
        ERR_NO_CONNECTION_ESTABLISHED = 0x00010001,
        ERR_RESOURCE_IN_USE = 0x00010002,
        ERR_PHYSICAL_CONN_NOT_CORRECT = 0x00010003,
        ERR_LISTEN_ONLY = 0x00010004,
        ERR_LINK_DOWN = 0x00010005,
        ERR_ETH_GENERAL = 0x00010006,
        ERR_SOCKET_NOT_CONNECTED = 0x00010007,
        ERR_ETH_SOCKET_CONNECTION_FAILED = 0x00010008,
        ERR_ETH_SOCKET_CONNECTION_RESET_BY_PEER = 0x00010009,
        ERR_ETH_SOCKET_CONNECTION_CLOSED_BY_PEER = 0x0001000A,
        ERR_INCORRECT_STATE = 0x0001000B,
    };

    /// <summary>
    /// The standard channel configuration parameters (GET_CONFIG / SET_CONFIG). The names are
    /// written to and parsed from saved files. The v05.00 additions follow the J2534-1 ids after
    /// ISO15765_WAIT_LIMIT, the J2534-2 ids sit at 0x8000 and up, and the Ethernet ids come last, so
    /// UDP_MULTICAST_HOPS is the highest standard id. Vendor ids are in LANTENO.ConfigParamId.
    /// </summary>
    public enum ConfigParamId : uint
    {
        /// <summary>
        /// NULL = 0 gives default(ConfigParamId) a name, so an uninitialised parameter field reads
        /// as NULL instead of an unnamed number.
        /// </summary>
        NULL = 0x00000000,
        /// <summary>
        /// Ids are not contiguous; 2, 3, 6, 8, 0x0B and others are absent. Casting such a number
        /// gives an unnamed value whose ToString is just the digits, for example
        /// ((ConfigParamId)2).ToString() returns "2".
        /// </summary>
        DATA_RATE = 0x00000001,
        NODE_ADDRESS = 0x00000004,
        NETWORK_LINE = 0x00000005,
        P1_MAX = 0x00000007,
        P2_MAX = 0x00000009,
        P3_MIN = 0x0000000A,
        P4_MIN = 0x0000000C,
        W1_MAX = 0x0000000E,
        W2_MAX = 0x0000000F,
        W3_MAX = 0x00000010,
        W4_MIN = 0x00000011,
        W5_MIN = 0x00000012,
        TIDLE = 0x00000013,
        TINIL = 0x00000014,
        TWUP = 0x00000015,
        PARITY = 0x00000016,
        W0_MIN = 0x00000019,
        T1_MAX = 0x0000001A,
        T2_MIN = 0x0000001B,
        T4_MAX = 0x0000001C,
        T5_MIN = 0x0000001D,
        ISO15765_BS = 0x0000001E,
        ISO15765_STMIN = 0x0000001F,
        DATA_BITS = 0x00000020,
        FIVE_BAUD_MOD = 0x00000021,
        BS_TX = 0x00000022,
        STMIN_TX = 0x00000023,
        T3_MAX = 0x00000024,
        ISO15765_WAIT_LIMIT = 0x00000025,
        W4_MAX = 0x00000026,
        ISO15765_PAD_VALUE = 0x00000027,
        ECHO_PHYSICAL_CHANNEL_TX = 0x00000028,
        ISO_INIT_BAUDRATE = 0x00000029,
        ISO_CHECKSUM_TYPE = 0x0000002A,
        ISO_KEY_BYTE_CNT = 0x0000002B,
        ISO_BYTE_INVERT = 0x0000002C,
        ISO15765_VERBOSE_MODE = 0x0000002D,
        N_AR_MAX = 0x0000002E,
        N_AS_MAX = 0x0000002F,
        N_BR_MIN = 0x00000030,
        N_BS_MAX = 0x00000031,
        N_CR_MAX = 0x00000032,
        N_CS_MIN = 0x00000033,
        ISO15765_TX_CF_SEQ_START_VALUE = 0x00000034,
        ISO15765_RX_CF_SEQ_START_VALUE = 0x00000035,
        NUM_PREAMBLE_BITS = 0x00000036,
        FD_CAN_DATA_PHASE_RATE = 0x00000037,
        FD_ISO15765_TX_DATA_LENGTH = 0x00000038,
        HS_CAN_TERMINATION = 0x00000039,
        COLLISION_DELAY = 0x0000003A,
        /// <summary>
        /// Here the ids jump from COLLISION_DELAY = 0x3A to 0x8028, so code that sizes an array by
        /// the highest id would need 0x8068 entries rather than about 60.
        /// </summary>
        UEB_T0_MIN = 0x00008028,
        UEB_T1_MAX = 0x00008029,
        UEB_T2_MAX = 0x0000802A,
        UEB_T3_MAX = 0x0000802B,
        UEB_T4_MIN = 0x0000802C,
        UEB_T5_MAX = 0x0000802D,
        UEB_T6_MAX = 0x0000802E,
        UEB_T7_MIN = 0x0000802F,
        UEB_T7_MAX = 0x00008030,
        UEB_T9_MIN = 0x00008031,
        J1939_T1 = 0x0000803F,
        J1939_T2 = 0x00008040,
        J1939_T3 = 0x00008041,
        J1939_T4 = 0x00008042,
        J1939_BRDCST_MIN_DELAY = 0x00008043,
        TP2_0_T_BR_INT = 0x00008044,
        TP2_0_T_E = 0x00008045,
        TP2_0_MNTC = 0x00008046,
        TP2_0_T_CTA = 0x00008047,
        TP2_0_MNCT = 0x00008048,
        TP2_0_MNTB = 0x00008049,
        TP2_0_MNT = 0x0000804A,
        TP2_0_T_WAIT = 0x0000804B,
        TP2_0_T1 = 0x0000804C,
        TP2_0_T3 = 0x0000804D,
        TP2_0_IDENTIFER = 0x0000804E,
        TP2_0_RXIDPASSIVE = 0x0000804F,
        TP2_0_ACK_DELAY = 0x00008050,
        /// <summary>
        /// The Ethernet and socket ids continue from 0x8060 to 0x8067. They sit after the TP2_0
        /// block, which ends at 0x8050, leaving 0x8051 to 0x805F unnamed.
        /// </summary>
        ETH_LINK_STATUS = 0x00008060,
        ETH_LINK_SET_STATE = 0x00008061,
        ETH_DUPLEX_STATUS = 0x00008062,
        IP4_SOCKET_TTL = 0x00008063,
        IP4_SOCKET_TOS = 0x00008064,
        IP6_SOCKET_MAX_HOPS = 0x00008065,
        TCP_RX_DATALENGTH = 0x00008066,
        UDP_MULTICAST_HOPS = 0x00008067,
    }

    /// <summary>
    /// Pack = 1 removes padding between fields, so each field starts right after the previous one
    /// in native memory. ByValArray embeds each array inline at its SizeConst length, so the
    /// managed arrays must be allocated at exactly those lengths before marshaling.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NDIS_ADAPTER_INFORMATION
    {
        //Must not exceed 128 characters
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public char[] AdapUniqueID; //REAL API Spec Defines As [Char]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public char[] AdapName; //Ethernet conccurent with generic NDIS driver
        /// <summary>
        /// Status and PinConfig are plain uints between and after the inline arrays. With Pack = 1
        /// they are not aligned to four bytes unless the preceding sizes happen to add up to a
        /// multiple of four.
        /// </summary>
        public uint Status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] MACAddr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] IPV6Addr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IPV4Addr;
        public uint PinConfig; //Array of pin numbers may be the correct structure
    }

    /// <summary>
    /// Three-valued setting with NO_PARITY = 0, so a zeroed value means no parity.
    /// </summary>
    public enum Parity : uint
    {
        NO_PARITY = 0,
        ODD_PARITY = 1,
        EVEN_PARITY = 2
    }

    /// <summary>
    /// These are bit flags OR-ed together into a connect-flags uint. Several members share a value:
    /// 0x00010000 is RECEIVE_BROADCAST, ETH_FLAG_MANUAL_NEGOTIATE and NDIS_PINS_OPTION1. C# allows
    /// this, but Enum.ToString or a name lookup on a shared value may return any of the sharing
    /// names, so test bits numerically.
    /// </summary>
    public enum PassThroughConnect: uint
    {
        FULL_DUPLEX = 0x00000001,
        /// <summary>
        /// CAN_29BIT_ID uses bit 0x100 here, and RxStatus and TxFlags use the same bit for their
        /// CAN_29BIT_ID. That lets the one mask test the bit in all three.
        /// </summary>
        CAN_29BIT_ID = 0x00000100,
        CHECKSUM_DISABLED = 0x00000200,
        CAN_ID_BOTH = 0x00000800,
        K_LINE_ONLY = 0x00001000,
        RECEIVE_BROADCAST = 0x00010000,
        ETH_FLAG_MANUAL_NEGOTIATE = 0x00010000,
        NDIS_PINS_OPTION1 = 0x00010000,
        /// <summary>
        /// 0x00020000 is likewise shared by NDIS_PINS_OPTION2, ETH_FLAG_HALF_DUPLEX and
        /// ISO15765_ON_J1939. SNIFF_MODE_DT and LISTEN_ONLY_DT below both equal 0x10000000.
        /// </summary>
        NDIS_PINS_OPTION2 = 0x00020000,
        ETH_FLAG_HALF_DUPLEX = 0x00020000,
        ISO15765_ON_J1939 = 0x00020000,
        LISTEN_ONLY = 0x00800000,
        SNIFF_MODE_DT = 0x10000000,
        LISTEN_ONLY_DT = 0x10000000,
    }
    /// <summary>
    /// The members named _LOGICAL take 0x200 or 0x8200 upward, while the others sit at 1 to 7 or in
    /// 0x8008 to 0x80BC. The values at and above ANALOG_IN are grouped under the GET_PROTOCOL_INFO
    /// note.
    /// </summary>
    public enum ProtocolId : uint
    {
        J1850VPW = 0x00000001,
        J1850PWM = 0x00000002,
        ISO9141 = 0x00000003,
        ISO14230 = 0x00000004,
        CAN = 0x00000005,
        J2610 = 0x00000007,
        ISO15765_LOGICAL = 0x00000200,
        SW_CAN = 0x00008008,
        GM_UART = 0x00008009,
        UART_ECHO_BYTE = 0x0000800A,
        HONDA_DIAGH = 0x0000800B,
        J1708 = 0x0000800D,
        FT_CAN = 0x0000800F,
        FD_CAN = 0x00008011,
        ETHERNET_NDIS = 0x00008013,
        ETHERNET = 0x00008015,
        KW82 = 0x000080BC,
        J1939_LOGICAL = 0x00008200,
        TP2_0_LOGICAL = 0x00008201,
        TP1_6_LOGICAL = 0x00008202,
        IP4_LOGICAL = 0x00008203,
        IP6_LOGICAL = 0x00008204,
        UDP_LOGICAL = 0x00008205,
        TCP_CLIENT_LOGICAL = 0x00008206,
        //Below values for IoctlId.GET_PROTOCOL_INFO
        ANALOG_IN = 0x0000C000,
        PARTEC_KW81 = 0x00010001,
        FORD_UBP = 0x00010002,
        DT_CEC1 = 0x10000002,
        /// <summary>
        /// DT_KW82 has no explicit value, so it is one more than DT_CEC1: 0x10000002 + 1 =
        /// 0x10000003.
        /// </summary>
        DT_KW82,
    }

    /// <summary>
    /// No StructLayout attribute is given, but C# structs default to sequential layout. Because
    /// ptrResourceList is an IntPtr, the struct's native size differs between 32-bit and 64-bit
    /// processes. NumOfResources gives the element count at ptrResourceList.
    /// </summary>
    [Serializable]
    public struct RESOURCE_STRUCT
    {
        public uint Connector;
        public uint NumOfResources;
        public IntPtr ptrResourceList; //Pointer to resource(s), IE voltage pin numbers. Likely first value in pointed to will be pin number.
    }

    /// <summary>
    /// Selects which pin list a resource query is about. The trailing comments state that the
    /// voltage and ground lists use 0xFF to mean no pin.
    /// </summary>
    public enum ResourceType : uint
    {
        USE_FOR_PROTOCOL = 0x00000000, //Supported PPS Pins
        USE_FOR_READ_PIN_VOLTAGE = 0x00000001, //0xFF if none
        USE_FOR_SHORT_TO_GND = 0x00000002, //0xFF if none
        USE_FOR_PROGRAMMING_VOLTAGE = 0x00000003, //0xFF if none
    }

    /// <summary>
    /// Receive status bits read from incoming messages. 0x00010000 and 0x00020000 are each reused
    /// by several members for different protocols: WAKEUP_FLAG, CONNECTION_ESTABLISHED and
    /// J1939_ADDRESS_CLAIMED share 0x00010000. Decode by masking, not by ToString.
    /// </summary>
    public enum RxStatus : uint
    {
        TX_MSG_TYPE = 0x00000001,
        START_OF_MESSAGE = 0x00000002,
        RX_BREAK = 0x00000004,
        TX_SUCCESS = 0x00000008,
        ISO15765_PADDING = 0x00000010,
        ERROR_INDICATION = 0x00000020,
        BUFFER_OVERFLOW = 0x00000040,
        ISO15765_ADDR_TYPE = 0x00000080,
        CAN_29BIT_ID = 0x00000100,
        TX_FAILED = 0x00000200,
        WAKEUP_FLAG = 0x00010000,
        /// <summary>
        /// SW_CAN_NS_RX (0x00040000) is declared before SW_CAN_HS_RX (0x00020000), so declaration
        /// order does not follow bit order here.
        /// </summary>
        SW_CAN_NS_RX = 0x00040000,
        SW_CAN_HS_RX = 0x00020000,
        CONNECTION_ESTABLISHED = 0x00010000,
        CONNECTION_LOST = 0x00020000,
        J1939_ADDRESS_CLAIMED = 0x00010000,
        J1939_ADDRESS_LOST = 0x00020000,
        LINK_FAULT = 0x00020000,
        FD_CAN_BRS = 0x00080000,
        FD_CAN_FORMAT = 0x00100000,
        FD_CAN_ESI = 0x00200000,

        /// <summary>
        /// The DT bits use the top two bits of the word. DT_BUF_OVERFLOW = 0x80000000 is larger
        /// than int.MaxValue, which is why this enum's base type is uint.
        /// </summary>
        DT_CRC_ERROR = 0x40000000,
        DT_BUF_OVERFLOW = 0x80000000,
    }

    /// <summary>
    /// Count-plus-pointer pair in which NumOfBytes is the length of the byte buffer at BytePtr. The
    /// pointer is 4 or 8 bytes depending on process bitness.
    /// </summary>
    [Serializable]
    public struct SBYTE_ARRAY
    {
        public uint NumOfBytes;
        public IntPtr BytePtr; //Ptr to byte array
    }

    /// <summary>
    /// ChannelCount is the number of entries at ptrChannelList, and ChannelThreshold is a separate
    /// uint carried alongside.
    /// </summary>
    [Serializable]
    public struct SCHANNELSET
    {
        public uint ChannelCount;
        public uint ChannelThreshold;
        public IntPtr ptrChannelList;
    }

    /// <summary>
    /// Two uints totalling 8 bytes, so an array of n SCONFIG entries needs 8 * n bytes; three
    /// entries need 24.
    /// </summary>
    [Serializable]
    public struct SCONFIG
    {
        public uint Parameter;
        public uint Value;
    }

    /// <summary>
    /// NumOfParams must equal the number of SCONFIG entries written at ConfigPtr. The native side
    /// reads that many 8-byte pairs, so a larger count reads past the buffer.
    /// </summary>
    [Serializable]
    public struct SCONFIG_LIST
    {
        public uint NumOfParams;
        public IntPtr ConfigPtr; //Pointer to array of SCONFIG elements/structures
    };

    /// <summary>
    /// ByValTStr embeds DeviceName as a fixed 80-character buffer inside the struct, and Pack = 1
    /// makes the six uints follow it with no padding. Each uint field holds a raw value that is
    /// cast to its matching enum on read.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SDEVICE
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string DeviceName; //Up to 80 chars long, first 79 + null term is a smart practice
        public uint DeviceAvailable; //Defined by DeviceAvailable enumeration {Defined in the typedef union by #defines}
        public uint DeviceDLLFWStatus; //Defined by DeviceDLL enumeration
        public uint DeviceConnectMedia; //Defined by DeviceConn Enum                            //If not support return 0x00000000
        public uint DeviceConnectSpeed; //In kbps, If not supported return 0xFFFFFFFF
        public uint DeviceSignalQuality; //Defined as less than or equal to 100, If not supported return 0xFFFFFFFF
        public uint DeviceSignalStrength; //Defined as less than or equal to 100, If not supported return 0xFFFFFFFF
    }

    /// <summary>
    /// Size = 12 pins the native size to the three 4-byte uints, 3 * 4 = 12, so arrays of SPARAM
    /// step 12 bytes per element.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    public struct SPARAM
    {
        //Protocol parameters with DLL handling
        //Name of parameter which is 32-bit unsigned integer
        public uint Parameter;
        //The parameter value
        public uint Value;
        //DLL only - TRUE if supported, FALSE if not supported
        public uint Supported;
    }
    /// <summary>
    /// NumOfParameters counts the SPARAM entries at SParamPtr. With the fixed 12-byte size, four
    /// parameters need 48 bytes.
    /// </summary>
    [Serializable]
    public struct SPARAM_LIST
    {
        public uint NumOfParameters;
        public IntPtr SParamPtr;
    }

    /// <summary>
    /// Values are reused between the read-only and read-write groups. SERIAL_NUMBER and
    /// MAX_RX_BUFFER_SIZE are both 1, and J1850PWM_SUPPORTED through CAN_SUPPORTED collide with
    /// MAX_PASS_FILTER through MAX_PERIODIC_MSG_LENGTH. A raw id therefore cannot be mapped back to
    /// a single name.
    /// </summary>
    public enum SParamParameters : int
    {
        #region J2534-2 v04.04 Defined

        #region Read Only

        SERIAL_NUMBER = 0x00000001,
        /// <summary>
        /// PART_NUMBER = 0x49 equals TP2_0_T3_SUPPORTED. FT_CAN_SUPPORTED = 0x31 equals
        /// ISO15765_PAD_VALUE_SUPPORTED, and FD_CAN_SUPPORTED = 0x4C equals
        /// TP2_0_ACK_DELAY_SUPPORTED.
        /// </summary>
        PART_NUMBER = 0x00000049,
        J1850PWM_SUPPORTED = 0x00000002,
        J1850VPW_SUPPORTED = 0x00000003,
        ISO9141_SUPPORTED = 0x00000004,
        ISO14230_SUPPORTED = 0x00000005,
        CAN_SUPPORTED = 0x00000006,
        SW_CAN_SUPPORTED = 0x0000000D,
        GM_UART_SUPPORTED = 0x0000000E,
        UART_ECHO_BYTE_SUPPORTED = 0x0000000F,
        HONDA_DIAGH_SUPPORTED = 0x00000010,
        J1708_SUPPORTED = 0x00000012,
        J2610_SUPPORTED = 0x00000014,
        ANALOG_IN_SUPPORTED = 0x00000015,
        MAX_NON_VOLATILE_STORAGE = 0x00000016,
        FT_CAN_SUPPORTED = 0x00000031,
        FD_CAN_SUPPORTED = 0x0000004C,
        ETHERNET_NDIS_SUPPORTED = 0x00000054,
        READ_PIN_VOLTAGE_MAX = 0x00000055,
        ETHERNET_SUPPORTED = 0x00000056,
        /// <summary>
        /// DEVICE_CONNECTED_MEDIA = 0x57 equals LISTEN_ONLY_MODE. ETHERNET_NDIS_SUPPORTED through
        /// ETHERNET_SUPPORTED (0x54 to 0x56) overlap UEB_T7_MIN_SUPPORTED through
        /// UEB_T9_MIN_SUPPORTED.
        /// </summary>
        DEVICE_CONNECTED_MEDIA = 0x00000057,
        DT_KW82_SUPPORTED = 0x00000101,
        KW82_SUPPORTED = 0x00000102,
        LIN_SUPPORTED = 0x00000104,
        PARTEC_KW81_SUPPORTED = 0x00000106,
        FORD_UBP_SUPPORTED = 0x00000107,

        #endregion

        #region Read and Write

        /// <summary>
        /// The read-write group restarts at 1, which is the source of the overlaps with the
        /// read-only ids above.
        /// </summary>
        MAX_RX_BUFFER_SIZE = 0x00000001,
        MAX_PASS_FILTER = 0x00000002,
        MAX_BLOCK_FILTER = 0x00000003,
        MAX_FILTER_MSG_LENGTH = 0x00000004,
        MAX_PERIODIC_MSGS = 0x00000005,
        MAX_PERIODIC_MSG_LENGTH = 0x00000006,
        DESIRED_DATA_RATE = 0x00000007,
        MAX_REPEAT_MESSAGING = 0x00000008,
        MAX_REPEAT_MESSAGING_LENGTH = 0x00000009,
        NETWORK_LINE_SUPPORTED = 0x0000000A,
        MAX_FUNCT_MSG_LOOKUP = 0x0000000B,
        PARITY_SUPPORTED = 0x0000000C,
        DATA_BITS_SUPPORTED = 0x0000000D,
        FIVE_BAUD_MOD_SUPPORTED = 0x0000000E,
        CAN_11_29_IDS_SUPPORTED = 0x00000010,
        MAX_ISO15765_WAIT_LIMIT = 0x00000013,
        MAX_AD_ACTIVE_CHANNELS = 0x00000014,
        MAX_AD_SAMPLE_RATE = 0x00000015,
        MAX_AD_SAMPLES_PER_READING = 0x00000016,
        AD_SAMPLE_RESOLUTION = 0x00000017,
        AD_INPUT_RANGE_LOW = 0x00000018,
        AD_INPUT_RANGE_HIGH = 0x00000019,
        TIMESTAMP_RESOLUTION = 0x0000001B,

        //Protocol TX / RX message parameters
        //P1 Max – Maximum Inter-Byte time for ECU Response
        P1_MAX_SUPPORTED = 0x0000001C,
        //P2 Max – Maximum Time Between ECU Response and Subsequent Request from Tester
        P2_MAX_SUPPORTED = 0x0000001D,
        //P3 Min – Minimum Time Between Tester Request and Subsequent ECU Response (or next tester request if sent before the ECU response)
        P3_MIN_SUPPORTED = 0x0000001E,
        //P4 Max – Maximum Inter-Byte time for Tester Request
        P4_MIN_SUPPORTED = 0x0000001F,
        //W0 Min - Maximum time from Vpp (programming voltage) ON to Bus Driven Low from tester Device by a tester – Typically time for tester to become ready for communication – may also be required for module wakeup
        W0_MIN_SUPPORTED = 0x00000020,
        W1_MAX_SUPPORTED = 0x00000021,
        W2_MAX_SUPPORTED = 0x00000022,
        W3_MAX_SUPPORTED = 0x00000023,
        W4_MIN_SUPPORTED = 0x00000024,
        W4_MAX_SUPPORTED = 0x00000025,
        W5_MIN_SUPPORTED = 0x00000026,

        //Initialization step parameters
        TIDLE_SUPPORTED = 0x00000027,
        TINIL_SUPPORTED = 0x00000028,
        TWUP_SUPPORTED = 0x00000029,

        T1_MAX_SUPPORTED = 0x0000002A,
        T2_MIN_SUPPORTED = 0x0000002B,
        T3_MAX_SUPPORTED = 0x0000002C,
        T4_MAX_SUPPORTED = 0x0000002D,
        T5_MIN_SUPPORTED = 0x0000002E,

        //Address parameter (See J1939-12)
        NODE_ADDRESS_SUPPORTED = 0x0000002F,

        #region ISO15765 Supported Timing Parameters - please refer to ISO15765-4, ISO157652-2

        //ISO15765-4 Parameters
        ISO15765_LOGICAL_SUPPORTED = 0x00000030,
        ISO15765_PAD_VALUE_SUPPORTED = 0x00000031,
        ISO15765_BS_SUPPORTED = 0x00000032,
        ISO15765_STMIN_SUPPORTED = 0x00000033,
        ISO15765_BS_TX_SUPPORTED = 0x00000034,
        ISO15765_STMIN_TX_SUPPORTED = 0x00000035,

        #endregion

        #region SAE J1939 Message Parameters - Please see J1939 ECU AD Dev Spec Clause 5.3.1.

        J1939_LOGICAL_SUPPORTED = 0x00000036,
        J1939_T1_SUPPORTED = 0x00000037,
        J1939_T2_SUPPORTED = 0x00000038,
        J1939_T3_SUPPORTED = 0x00000039,
        J1939_T4_SUPPORTED = 0x0000003A,
        MAX_SIMULTANEOUS_CONNECTION_MANAGED = 0x0000003B,
        J1939_BRDCST_MIN_DELAY_SUPPORTED = 0x0000003C,
        J1939_CTS_BLOCK_SIZE_SUPPORTED = 0x0000003D,

        #endregion

        #region SW-CAN Timing Parameters

        COLLISION_DELAY_SUPPORTED = 0x0000003E,

        #endregion

        #region TP 2.0 Timing Parameters - Please see the protocol spec

        TP2_0_LOGICAL_SUPPORTED = 0x0000003F,

        TP2_0_T_BR_INT_SUPPORTED = 0x00000040,
        TP2_0_T_E_SUPPORTED = 0x00000041,
        TP2_0_MNTC_SUPPORTED = 0x00000042,
        TP2_0_T_CTA_SUPPORTED = 0x00000043,
        TP2_0_MNCT_SUPPORTED = 0x00000044,
        TP2_0_MNTB_SUPPORTED = 0x00000045,
        TP2_0_MNT_SUPPORTED = 0x00000046,
        TP2_0_T_WAIT_SUPPORTED = 0x00000047,
        TP2_0_T1_SUPPORTED = 0x00000048,
        TP2_0_T3_SUPPORTED = 0x00000049,
        TP2_0_IDENTIFER_SUPPORTED = 0x0000004A,
        TP2_0_RXIDPASSIVE_SUPPORTED = 0x0000004B,
        TP2_0_ACK_DELAY_SUPPORTED = 0x0000004C,

        #endregion

        #region UART ECHO BYTE Timing Parameters

        UEB_T0_MIN_SUPPORTED = 0x0000004D,
        UEB_T1_MAX_SUPPORTED = 0x0000004E,
        UEB_T2_MAX_SUPPORTED = 0x0000004F,
        UEB_T3_MAX_SUPPORTED = 0x00000050,
        UEB_T4_MIN_SUPPORTED = 0x00000051,
        UEB_T5_MAX_SUPPORTED = 0x00000052,
        UEB_T6_MAX_SUPPORTED = 0x00000053,
        UEB_T7_MIN_SUPPORTED = 0x00000054,
        UEB_T7_MAX_SUPPORTED = 0x00000055,
        UEB_T9_MIN_SUPPORTED = 0x00000056,

        #endregion

        #region CAN and ISO15765 Parameters

        LISTEN_ONLY_MODE = 0x00000057,

        #endregion

        #region SAE J1850 and ISO 14230-4 Parameters

        ISO_INIT_BAUDRATE_SUPPORTED = 0x00000058,
        ISO_CHECKSUM_TYPE_SUPPORTED = 0x00000059,
        ISO_KEY_BYTE_CNT_SUPPORTED = 0x0000005A,
        ISO_BYTE_INVERT_SUPPORTED = 0x0000005B,
        NON_BLOCKING_FIVE_BAUD_INIT_SUPPORTED = 0x0000005C,
        NON_BLOCKING_FAST_INIT_SUPPORTED = 0x0000005D,

        #endregion

        #region ISO 15765-2 and ETHERNET Parameters

        ISO15765_VERBOSE_MODE_SUPPORTED = 0x0000005E,
        N_AR_MAX_SUPPORTED = 0x0000005F,
        N_AS_MAX_SUPPORTED = 0x00000060,
        N_BR_MIN_SUPPORTED = 0x00000061,
        N_BS_MAX_SUPPORTED = 0x00000062,
        N_CR_MAX_SUPPORTED = 0x00000063,
        N_CS_MIN_SUPPORTED = 0x00000064,
        ISO15765_TX_CF_SEQ_START_VALUE_SUPPORTED = 0x00000065,
        ISO15765_RX_CF_SEQ_START_VALUE_SUPPORTED = 0x00000066,

        #endregion

        #region Passthru API 0500 Parameters

        PROCESSING_METHOD_SUPPORTED = 0x00000067,
        MAX_NUM_LOGICAL_CHANNELS = 0x00000068,
        NUM_PREAMBLE_BITS_SUPPORTED = 0x00000069,
        WAKEUP_FLAG_SUPPORTED = 0x0000006A,
        MAX_MESSAGE_SIZE_SUPPORTED = 0x0000006B,
        FD_CAN_DATA_PHASE_RATE_SUPPORTED = 0x0000006C,
        HS_CAN_TERMINATION_SUPPORTED = 0x0000006D,
        IP4_LOGICAL_SUPPORTED = 0x0000006E,
        IP4_TIME_TO_LIVE_SUPPORTED = 0x0000006F,
        IP4_TYPE_OF_SERVICE_SUPPORTED = 0x00000070,
        IP6_LOGICAL_SUPPORTED = 0x00000071,
        IP6_MAX_NUM_HOPS_SUPPORTED = 0x00000072,
        UDP_LOGICAL_SUPPORTED = 0x00000073,
        TCP_CLIENT_LOGICAL_SUPPORTED = 0x00000074,

        #endregion

        //Extended Parameters for J2534-2 API V04.05 and modifications
        TP1_6_LOGICAL_SUPPORTED = 0x00000105,
        #endregion
        #endregion
    }

    /// <summary>
    /// ResourceStruct is embedded by value, so its IntPtr makes this struct's size depend on
    /// process bitness too.
    /// </summary>
    [Serializable]
    public struct SRESOURCE_SUPPORTED
    {
        public uint ResourceID;

        public RESOURCE_STRUCT ResourceStruct;
        public uint Supported;
    }

    /// <summary>
    /// Section values run from 0 to 9 with NULL = 0, so default(Section) is NULL.
    /// </summary>
    public enum Section : uint
    {
        NULL = 0x00000000,
        Info = 0x00000001,
        Setup = 0x00000002,
        Channel = 0x00000003,
        Filter = 0x00000004,
        PeriodicMessage = 0x00000005,
        FunctionalMessage = 0x00000006,
        ConfigurationParameter = 0x00000007,
        Analog = 0x00000008,
        MsgOut = 0x00000009,
    }

    /// <summary>
    /// Only one member, READABLE_TYPE = 1.
    /// </summary>
    public enum SelectType : uint
    {
        READABLE_TYPE = 0x00000001
    }

    /// <summary>
    /// Transmit flag bits OR-ed into a message's tx flags. FD_CAN_BRS and FD_CAN_FORMAT use the
    /// same bits here as in RxStatus.
    /// </summary>
    public enum TxFlags : uint
    {
        ISO15765_FRAME_PAD = 0x00000040,
        ISO15765_ADDR_TYPE = 0x00000080,
        CAN_29BIT_ID = 0x00000100,
        WAIT_P3_MIN_ONLY = 0x00000200,
        WAKEUP_TX = 0x00000400,
        TP2_0_BROADCAST_MSG = 0x00010000,
        TP_NOACKREQ_MSG = 0x00020000,
        TP_SEQCOUNT_RESET = 0x00040000,
        /// <summary>
        /// The MSG_PRIOITY values are not independent bits but a 4-bit number in bits 12 to 15.
        /// Combining two with OR yields another priority: MSG_PRIOITY_1 | MSG_PRIOITY_2 = 0x3000 =
        /// MSG_PRIOITY_3. To change priority, clear 0xF000 first and then OR in one value.
        /// </summary>
        MSG_PRIOITY_1 = 0x00001000,
        MSG_PRIOITY_2 = 0x00002000,
        MSG_PRIOITY_3 = 0x00003000,
        MSG_PRIOITY_4 = 0x00004000,
        MSG_PRIOITY_5 = 0x00005000,
        MSG_PRIOITY_6 = 0x00006000,
        MSG_PRIOITY_7 = 0x00007000,
        MSG_PRIOITY_8 = 0x00008000,

        FD_CAN_BRS = 0x00080000,
        FD_CAN_FORMAT = 0x00100000,
        SCI_MODE = 0x00400000,
        SCI_TX_VOLTAGE = 0x00800000,
    }

    /// <summary>
    /// Both values sit at the top of the uint range: PIN_OFF is uint.MaxValue (0xFFFFFFFF) and
    /// SHORT_TO_GROUND is one less. A pin value equal to either means that state rather than a
    /// numeric voltage.
    /// </summary>
    public enum VoltageValue : uint
    {
        SHORT_TO_GROUND = 0xFFFFFFFE,
        PIN_OFF = 0xFFFFFFFF
    }

    /// <summary>
    /// Internal, so only types in this assembly can implement or call it. Reset takes an int count.
    /// </summary>
    internal interface ILogObserver
    {
        void Update();
        void Reset(int numDel);
    }
}
