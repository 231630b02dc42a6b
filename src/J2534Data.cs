/*
 * Holds two kinds of data types: structs laid out to match the driver's native structures, and
 * managed classes that the tool passes to and from its marshaling layer. The marshaling layer
 * copies field by field between the two. For example, PassThruMsg becomes PASSTHRU_MSG with a
 * separate data buffer, and the descriptor classes become fixed-array structs. The remaining
 * classes hold the filters, periodic messages, devices and grid text that the tool tracks.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The v05.00 PASSTHRU_MSG as the driver sees it: the data lives in a buffer the caller owns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PASSTHRU_MSG
    {
        public uint ProtocolID;
        public uint MsgHandle;
        public uint RxStatus;
        public uint TxFlags;
        public uint Timestamp;
        public uint DataLength;
        public uint ExtraDataIndex;
        /// <summary>
        /// The pointer width follows the process bitness, so the struct size and the array stride
        /// used when marshaling differ between 32-bit and 64-bit processes.
        /// </summary>
        public IntPtr DataBuffer;
        public uint DataBufferSize;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct ISO15765_CHANNEL_DESCRIPTOR
    {
        public uint LocalTxFlags;
        public uint RemoteTxFlags;
        /// <summary>
        /// ByValArray stores the 5 bytes inline in the struct, so the array must be exactly 5 long
        /// when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] LocalAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] RemoteAddress;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IP4_CHANNEL_DESCRIPTOR
    {
        public uint AddressType;
        public uint TimeoutMs;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IPHostAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IPSubnetMask;
    }

    /// <summary>
    /// A message sent or received; data holds dataLength bytes.
    /// </summary>
    public class PassThruMsg
    {
        public ProtocolId protocolId;
        public uint msgHandle;
        public uint rxStatus;
        public uint txFlags;
        public uint timestamp;
        public uint dataLength;
        public uint extraDataIndex;
        public byte[] data;

        public PassThruMsg(uint size)
        {
            // data starts zeroed at the given size. The marshaling layer creates received messages
            // with size equal to their length, and read placeholders with size 0.
            data = new byte[size];
        }
    }

    /// <summary>
    /// The text columns of a received message as the grid shows them.
    /// </summary>
    public class PassThruMsgTxt
    {
        public string timestamp;
        public string deltaT;
        public string handle;
        public string rxStatus;
        public string data;
        public string extraData;

        public PassThruMsgTxt(PassThruMsg msg, uint prevTimestamp)
        {
            timestamp = msg.timestamp.ToString();
            // A prevTimestamp of 0 marks the first row, which shows "0". The difference is
            // computed unchecked and cast to int, so a timestamp of 100 after 150 shows -50
            // instead of a huge unsigned value.
            deltaT = prevTimestamp == 0 ? "0" : unchecked((int)(msg.timestamp - prevTimestamp)).ToString();
            handle = msg.msgHandle.ToString();
            rxStatus = TextCleanup.FlagsToText(msg.rxStatus);
            // extraDataIndex splits the payload only when it falls strictly inside the data. For
            // example, with dataLength 8 and index 6, data shows bytes 0–5 and extraData shows
            // 6–7. An index of 0 or 8 or more puts everything in data and leaves extraData empty.
            uint end = msg.extraDataIndex > 0 && msg.extraDataIndex < msg.dataLength ? msg.extraDataIndex : msg.dataLength;
            byte[] bytes = msg.data ?? new byte[0];
            data = TextCleanup.ByteArrToByteString(Slice(bytes, 0, end));
            extraData = TextCleanup.ByteArrToByteString(Slice(bytes, end, msg.dataLength));
        }

        private static byte[] Slice(byte[] bytes, uint from, uint to)
        {
            // The end is clamped to the array, so a dataLength larger than data cannot overrun. An
            // empty or inverted range gives an empty array.
            to = Math.Min(to, (uint)bytes.Length);
            if (from >= to) { return new byte[0]; }
            byte[] part = new byte[to - from];
            Array.Copy(bytes, from, part, 0, part.Length);
            return part;
        }
    }

    public class SByteArray
    {
        public uint numOfBytes;
        public byte[] data;

        public SByteArray(uint size)
        {
            // numOfBytes starts at the capacity, which is how an output array tells the ioctl how
            // much room it has.
            numOfBytes = size;
            data = new byte[size];
        }

        public SByteArray(byte[] bytes)
        {
            numOfBytes = (uint)bytes.Length;
            // The caller's array is kept by reference, not copied, so later changes to it show in
            // this object.
            data = bytes;
        }
    }

    public class SConfig
    {
        public ConfigParamId parameter;
        public uint value;

        public SConfig(ConfigParamId parameter)
        {
            this.parameter = parameter;
        }
    }

    public class SConfigList
    {
        /// <summary>
        /// numOfParams is kept separately from configList. The marshaling layer sends
        /// configList.Count.
        /// </summary>
        public uint numOfParams;
        public List<SConfig> configList = new List<SConfig>();
    }

    public class SParam
    {
        public SParamParameters parameter;
        public uint value;
        /// <summary>
        /// supported is filled in by the device's answer and is not set by the constructor.
        /// </summary>
        public uint supported;

        public SParam(SParamParameters parameter)
        {
            this.parameter = parameter;
        }
    }

    public class SParamList
    {
        public uint numOfParams;
        public List<SParam> paramList = new List<SParam>();
    }

    public class SChannelSet
    {
        public uint channelCount;
        public uint channelThreshold;
        /// <summary>
        /// Before a select this list holds the channels to watch. Afterwards it is replaced with
        /// the ready channels.
        /// </summary>
        public List<int> channelList = new List<int>();
    }

    public class ResourceStruct
    {
        public Connector connector;
        public uint numOfResources;
        public List<int> resourceList = new List<int>();
    }

    /// <summary>
    /// A GET_RESOURCE_INFO question: can these pins of the connector serve as the resource, for
    /// the protocol in resourceID.
    /// </summary>
    public class SHardware
    {
        public ProtocolId resourceID;
        public ResourceStruct rStruct;
        /// <summary>
        /// The device's answer: nonzero means the pins can serve as the resource.
        /// </summary>
        public uint Supported;
    }

    /// <summary>
    /// A device reported by discovery; it is shown and opened by its name.
    /// </summary>
    public class SDevice
    {
        public string deviceName;
        public uint deviceAvailable;
        public uint deviceDLLFWStatus;
        public uint deviceConnectMedia;
        public uint deviceConnectSpeed;
        public uint deviceSignalQuality;
        public uint deviceSignalStrength;

        public override string ToString()
        {
            return deviceName;
        }
    }

    public class Iso15765ChannelDescriptor
    {
        public uint localTxFlags;
        public uint remoteTxFlags;
        public byte[] localAddress;
        public byte[] remoteAddress;
    }

    public class IP4ChannelDescriptor
    {
        public uint AddressType;
        public uint TimeoutMs;
        public byte[] IPHostAddress;
        public byte[] IPSubnetMask;
    }

    /// <summary>
    /// A filter as the tool keeps it; mask and pattern are the text the user gave.
    /// </summary>
    public class J2534Filter
    {
        public string mask;
        public string pattern;
        public FilterDef filterType;
        public uint txFlags;
        public uint filterId;

        public J2534Filter(string mask, string pattern, FilterDef filterType, uint txFlags, uint filterId)
        {
            this.mask = mask;
            this.pattern = pattern;
            this.filterType = filterType;
            this.txFlags = txFlags;
            this.filterId = filterId;
        }

        public string AsStringFilterType()
        {
            switch (filterType)
            {
                case FilterDef.PASS_FILTER: return "Pass";
                case FilterDef.BLOCK_FILTER: return "Block";
                // Any filter type other than pass or block, including flow-control types, is shown
                // as "None".
                default: return "None";
            }
        }
    }

    public class J2534PeriodicMsg
    {
        public string msg;
        public uint txFlags;
        public uint interval;
        public uint msgHandle;
        /// <summary>
        /// msgId holds the id used to stop the periodic message, while msgHandle is a separate
        /// value.
        /// </summary>
        public uint msgId;
        public bool enabled;
        public ProtocolId protocol;

        public J2534PeriodicMsg(string msg, uint txFlags, uint interval, uint msgHandle, uint msgId, bool enabled, ProtocolId protocol)
        {
            this.msg = msg;
            this.txFlags = txFlags;
            this.interval = interval;
            this.msgHandle = msgHandle;
            this.msgId = msgId;
            this.enabled = enabled;
            this.protocol = protocol;
        }
    }
}
