/*
 * Represents one pass-thru interface loaded from a J2534Dll. The constructor builds the API
 * wrapper and its marshalling layer, and every device operation goes through JapiMarshal using the
 * deviceId set by PTOpen. Up to four physical channels are kept in channels, each of which may
 * hold logical channels. Connect, disconnect, slot allocation, moves and lookups by channel UID
 * all work on that array. Pin state in pins is filled by SetPinOptions and then kept in step by
 * the voltage, short and activation methods after each device call. Capability queries build
 * SParam lists, ask the device or protocol, and turn supported flags into ProtocolId lists.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Runtime.Remoting.Metadata.W3cXsd2001;
    using System.Runtime.InteropServices;


    internal class J2534Device
    {
        public J2534Dll Jdll;
        public J2534Api Japi;
        public J2534ApiMarshal JapiMarshal;
        /// <summary>
        /// Set by PTOpen and used as the handle in every device-level call.
        /// </summary>
        public uint deviceId;
        public string name;
        public uint serialNumber;
        public string fileName = "";
        public ProtocolId ConnectProtocol { get; set; }
        public uint ConnectFlags { get; set; }
        public uint ConnectBaud { get; set; }
        public long msgInCount;
        public long msgOutCount;
        public bool isOpen;
        public bool isConnected;
        /// <summary>
        /// Keyed by pin number, 0 to 16, once SetPinOptions has run; null before that and after
        /// PTClose. The pin setters index it directly.
        /// </summary>
        public Dictionary<uint, pinOpt> pins;
        /// <summary>
        /// Four physical channel slots, indexed the same way as the index arguments of PTConnect,
        /// PTDisconnect and MoveChannel.
        /// </summary>
        public J2534ChannelPhysical[] channels;
        // temporarily store firmware version
        public string firmwareVersion;
        public string dllVersion;
        public string apiVersion;

        /// <summary>
        /// The API wrapper is built from the loaded library, and the marshal layer wraps that API,
        /// so it must be created after it.
        /// </summary>
        public J2534Device(J2534Dll jdll)
        {
            this.Jdll = jdll;
            this.Japi = new J2534Api(Jdll.FunctionLibrary);
            this.JapiMarshal = new J2534ApiMarshal(Japi);
            this.channels = new J2534ChannelPhysical[4];
        }

        public void unloadDll()
        {
            Japi.J2534ApiUnload();
        }

        public static PassThruMsg CreatePTMsgFromString(ProtocolId protocol, uint handle, uint flags, string msgString)
        {
            //netValue.Parse(HexStr) https://msdn.microsoft.com/en-us/library/system.runtime.remoting.metadata.w3cxsd2001.soaphexbinary.aspx
            SoapHexBinary hexValue = SoapHexBinary.Parse(msgString.Replace(" ", ""));

            uint numBytes = (uint)hexValue.Value.Length;
            PassThruMsg mTx = (new PassThruMsg(numBytes));
            mTx.protocolId = protocol;
            mTx.msgHandle = handle;
            mTx.txFlags = flags;
            mTx.dataLength = numBytes;
            for (int i = 0; i < hexValue.Value.Length; i++)
            {
                mTx.data[i] = hexValue.Value[i];
            }
            return mTx;
        }

        /// <summary>
        /// Same as the string form but copies raw bytes, and leaves msgHandle at whatever
        /// PassThruMsg starts with.
        /// </summary>
        public static PassThruMsg CreatePTMsgFromDataBytes(ProtocolId protocol, uint flags, byte[] dataBytes)
        {
            PassThruMsg mTx = (new PassThruMsg((uint)dataBytes.Length));
            mTx.protocolId = protocol;
            mTx.txFlags = flags;
            mTx.dataLength = (uint)dataBytes.Length;
            for (int i = 0; i < dataBytes.Length; i++)
            {
                mTx.data[i] = dataBytes[i];
            }
            return mTx;
        }

        public static byte[] CreateByteArrayFromSByteArray(SByteArray sb)
        {
            // Copies only the first numOfBytes bytes, so any spare capacity in sb.data is dropped.
            byte[] retVal = new byte[sb.numOfBytes];
            for (int i = 0; i < sb.numOfBytes; i++)
            {
                retVal[i] = sb.data[i];
            }
            return retVal;
        }

        public void PTOpen(string name)
        {
            this.name = name;
            JapiMarshal.PassThruOpen(name, out deviceId);
            // Set only after the open call returns.
            isOpen = true;
        }

        public void PTClose() // J2534 supports only 4 connections, thus 0-3 fixed will be needed.
        {
            // Local state is cleared before the native close, so channels, pins and both flags are
            // reset even if the close call throws.
            for (var i = 0; i < channels.Length; i++)
            {
                channels[i] = null;
            }

            pins = null;
            isOpen = false;
            isConnected = false;

            JapiMarshal.PassThruClose(deviceId);
        }

        public void PTConnect(int index, ProtocolId protocol, Connector conn, uint flags, uint baud, string channelUID, List<uint> pins, List<uint> addResources = null)
        {
            uint channelId;
            // Pins go to the device as an array, and additional resources are passed as null when
            // none are given. The new channel then overwrites whatever slot index names, so
            // callers pick a free one first, for example with ReqPhysChannelArrayIdx.
            this.JapiMarshal.PassThruConnect(deviceId, protocol, conn, flags, baud, out channelId, pins.ToArray(), addResources?.ToArray());
            this.channels[index] = new J2534ChannelPhysical(this, channelId, protocol, conn, flags, channelUID, TextCleanup.PinsListToUint(pins), baud, addResources);
            isConnected = true;
        }

        public void PTDisconnect(int index) // J2534 supports only 4 connections
        {
            // Slot index must hold a channel.
            JapiMarshal.PassThruDisconnect(channels[index].channelId);
            channels[index] = null;

            // The flag stays true only if every slot is empty after this disconnect, and only then
            // is isConnected cleared.
            bool anyConnected = true;
            for (var i = 0; i < channels.Length; i++)
            {
                if (channels[i] != null)
                {
                    anyConnected = false;
                }
            }
            if (anyConnected)
            {
                isConnected = false;
            }
        }

        /// <summary>
        /// Rebuilds the table for pins 0 to 16. The entry is created before the first query, so a
        /// failed short-to-ground query still leaves an entry for the voltage query.
        /// </summary>
        public void SetPinOptions()
        {
            pins = new Dictionary<uint, pinOpt>();

            for (uint i = 0; i < 17; i++)
            {
                try
                {
                    pins[i] = new pinOpt();
                    pins[i].canShortToGround = GetResourceInfo(ResourceType.USE_FOR_SHORT_TO_GND, (int)i);
                    pins[i].isShorted = false;
                }
                catch { }

                try
                {
                    pins[i].canSetVoltage = GetResourceInfo(ResourceType.USE_FOR_PROGRAMMING_VOLTAGE, (int)i);
                    pins[i].isSetVoltage = false;
                    // uint.MaxValue is the same marker SetPinToOff writes. If this query throws,
                    // pinVoltage keeps the constructor's 0.
                    pins[i].pinVoltage = uint.MaxValue;
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the lowest empty physical slot, because the downward loop overwrites next with
        /// each smaller empty index. Example: slots 0 and 2 used gives 1. A UID built from
        /// protocol, pins and that index is returned alongside it.
        /// </summary>
        internal int ReqPhysChannelArrayIdx(ProtocolId protocol, out string channelUID, uint pins)
        {
            int next = -1;

            for (int i = 3; i >= 0; i--)
            {
                if (channels[i] == null)
                {
                    next = i;
                }
            }
            if (next == -1)
                throw new AppException("Unable to make space for new connection, please close other physical channels and try again.");

            channelUID = J2534Protocols.GenPhysUID(protocol, pins, next);

            return next;
        }

        /// <summary>
        /// Moves a physical channel between slots 0 to 3. It fails when the target is taken or the
        /// source is empty. Equal indices succeed without looking at the array.
        /// </summary>
        internal bool MoveChannel(int source, int destination)
        {
            if (source < 0 || destination < 0 || destination > 3)
            {
                return false;
            }
            if (source == destination)
            {
                return true;
            }
            if (channels[destination] != null || channels[source] == null)
            {
                return false;
            }
            channels[destination] = channels[source];
            channels[source] = null;
            return true;
        }

        /// <summary>
        /// Logical-channel form within the physical channel at pIdx, with destination limited to 0
        /// to 9 and the same rules. channels[pIdx] must not be null.
        /// </summary>
        internal bool MoveChannel(int pIdx, int source, int destination)
        {
            if (source < 0 || destination < 0 || destination > 9)
            {
                return false;
            }
            if (source == destination)
            {
                return true;
            }
            J2534ChannelPhysical directChan = channels[pIdx];
            if (directChan.logicalChannels[destination] != null || directChan.logicalChannels[source] == null)
            {
                return false;
            }
            directChan.logicalChannels[destination] = directChan.logicalChannels[source];
            directChan.logicalChannels[source] = null;

            return true;
        }

        internal int GetChannelIdx(string channelUID)
        {
            // UIDs without the " - " separator are rejected with -1 before any parsing.
            if (channelUID == null || !channelUID.Contains(" - "))
            {
                return -1;
            }
            if (J2534Protocols.UIDIsPhysical(channelUID))
            {
                return J2534Protocols.GetPhysIdx(channelUID);
            }

            return J2534Protocols.GetLogIdx(channelUID);
        }

        /// <summary>
        /// Physical UIDs index channels directly. Logical UIDs first select their physical parent
        /// and then the logical slot, and null comes back if the parent slot is empty or the index
        /// is negative.
        /// </summary>
        internal J2534Channel GetChannel(string channelUID)
        {
            int index;
            if (J2534Protocols.UIDIsPhysical(channelUID))
            {
                index = GetChannelIdx(channelUID);
                if (index < 0)
                {
                    return null;
                }
                return channels[index];
            }
            int index2 = GetChannelIdx(channelUID);
            int pIdx = J2534Protocols.GetPhysIdx(channelUID);
            if (index2 < 0)
            {
                return null;
            }

            return channels[pIdx]?.logicalChannels[index2];
        }


        /// <summary>
        /// Every value from this overload is recorded as a plain voltage. The uint overload is the
        /// one that recognises the short and off markers.
        /// </summary>
        public void SetPinVoltage(int pinNumber, int milliVolts)
        {
            JapiMarshal.PassThruSetProgrammingVoltage(deviceId, (uint)pinNumber, (uint)milliVolts);
            SetPinToVoltage((uint)pinNumber, (uint)milliVolts);
        }

        public void SetPinVoltage(int pinNumber, uint val)
        {
            JapiMarshal.PassThruSetProgrammingVoltage(deviceId, (uint)pinNumber, val);

            // The two highest uint values are markers: MaxValue minus one records a short to
            // ground, and MaxValue records the pin as off.
            if (val == uint.MaxValue - 1)
            {
                SetPinToShort((uint)pinNumber);
            }
            else if (val == uint.MaxValue)
            {
                SetPinToOff((uint)pinNumber);
            }
            else
            {
                SetPinToVoltage((uint)pinNumber, val);
            }
        }

        /// <summary>
        /// Sends the off marker and clears every local state flag for the pin.
        /// </summary>
        public void RemovePinVoltage(int pinNumber)
        {
            JapiMarshal.PassThruSetProgrammingVoltage(deviceId, (uint)pinNumber, uint.MaxValue);
            SetPinToOff((uint)pinNumber);
        }

        /// <summary>
        /// These four setters touch only the local table, never the device. Each leaves exactly one
        /// state active, or none for off. pins must already hold an entry for the index.
        /// </summary>
        public void SetPinToOff(uint idx)
        {
            pins[idx].isSetVoltage = false;
            pins[idx].isShorted = false;
            pins[idx].isSetActivate = false;
            pins[idx].pinVoltage = uint.MaxValue;
        }

        public void SetPinToShort(uint pinNum)
        {
            pins[pinNum].isSetVoltage = false;
            pins[pinNum].isShorted = true;
            pins[pinNum].isSetActivate = false;
            pins[pinNum].pinVoltage = 0;
        }

        public void SetPinToVoltage(uint pinNum, uint volt)
        {
            pins[pinNum].isSetVoltage = true;
            pins[pinNum].isShorted = false;
            pins[pinNum].isSetActivate = false;
            pins[pinNum].pinVoltage = volt;
        }

        public void SetPinToActivate(uint pinNum)
        {
            pins[pinNum].isSetVoltage = false;
            pins[pinNum].isShorted = false;
            pins[pinNum].isSetActivate = true;
            pins[pinNum].pinVoltage = 0;
        }

        /// <summary>
        /// The value goes to the device first. Then -1 records pin 8 as off, and any other value
        /// records it as the activation pin.
        /// </summary>
        public void SetActivationLine(int val)
        {
            JapiMarshal.PassThruIoctl(deviceId, IoctlId.ETH_ACTIVATION_PULLUP, val);
            if (val == -1)
            {
                SetPinToOff(8);
            }
            else
            {
                SetPinToActivate(8);
            }
        }

        /// <summary>
        /// Each stage has its own catch, so a device lacking one capability still returns the
        /// others. The order is physical protocols, then CAN-based logical protocols, then
        /// Ethernet-based ones.
        /// </summary>
        public List<ProtocolId> GetAllSupportedProtocols()
        {
            List<ProtocolId> supportedProtocols = new List<ProtocolId>();
            try
            {
                // Get all protocols support on all physical channels
                List<ProtocolId> ps = GetSupportedPhysicalProtocols();
                supportedProtocols.AddRange(ps);
            }
            catch
            {
                // Errors will be trapped here when our device has no support for the physical protocol
            }

            try
            {
                // Get all protocols supported on top of the protocol CAN
                List<ProtocolId> canLogicalProtocols = GetSupportedLogicalProtocols(ProtocolId.CAN);
                supportedProtocols.AddRange(canLogicalProtocols);
            }
            catch
            {
                // Errors will be trapped here when our device has no support for protocol CAN
            }

            try
            {
                // Get all protocols supported on top of the protocol ETHERNET
                List<ProtocolId> ethLogicalProtocols = GetSupportedLogicalProtocols(ProtocolId.ETHERNET);
                supportedProtocols.AddRange(ethLogicalProtocols);
            }
            catch
            {
                // Errors will be trapped here when our device has no support for protocol ETHERNET
            }

            return supportedProtocols;
        }

        public List<ProtocolId> GetSupportedPhysicalProtocols()
        {
            List<ProtocolId> supportedProtocols = new List<ProtocolId>();
            // These six are added without asking the device. The rest are queried one parameter at
            // a time.
            supportedProtocols.Add(ProtocolId.J1850VPW);  //Always supported, just get it out of the way
            supportedProtocols.Add(ProtocolId.J1850PWM);
            supportedProtocols.Add(ProtocolId.ISO9141);
            supportedProtocols.Add(ProtocolId.ISO14230);
            supportedProtocols.Add(ProtocolId.CAN);
            supportedProtocols.Add(ProtocolId.J2610);
            SParamList spl = new SParamList
            {
                paramList = {
                    new SParam(SParamParameters.SW_CAN_SUPPORTED),
                    new SParam(SParamParameters.GM_UART_SUPPORTED),
                    new SParam(SParamParameters.UART_ECHO_BYTE_SUPPORTED),
                    new SParam(SParamParameters.HONDA_DIAGH_SUPPORTED),
                    new SParam(SParamParameters.J1708_SUPPORTED),
                    new SParam(SParamParameters.ANALOG_IN_SUPPORTED),
                    new SParam(SParamParameters.FT_CAN_SUPPORTED),
                    new SParam(SParamParameters.FD_CAN_SUPPORTED),
                    new SParam(SParamParameters.ETHERNET_NDIS_SUPPORTED),
                    new SParam(SParamParameters.ETHERNET_SUPPORTED),
                    new SParam(SParamParameters.DT_KW82_SUPPORTED),
                    new SParam(SParamParameters.KW82_SUPPORTED)
                }
            };

            // The count is set for the list, though the loop below sends each parameter
            // separately.
            spl.numOfParams = (uint)spl.paramList.Count;

            foreach (SParam dip in spl.paramList)
            {
                // Each query starts with supported 0, and a failed query is forced back to 0, so
                // errors read as unsupported.
                SParam dti = new SParam(dip.parameter) { supported = 0 };
                try
                {
                    JapiMarshal.GetDeviceInfo(deviceId, ref dti);
                }
                catch
                {
                    dti.supported = 0;
                }
                if (dti.supported == 1)
                {
                    // Analog input has its own protocol id and skips the lookup. Other supported
                    // parameters are mapped to a protocol, and protocols for which IsDashOneProt
                    // is true are left out.
                    if (dti.parameter == SParamParameters.ANALOG_IN_SUPPORTED)
                    {
                        supportedProtocols.Add(ProtocolId.ANALOG_IN);
                    }
                    else
                    {
                        ProtocolId tempProt;
                        tempProt = J2534Protocols.GetProtocolFromSupported(dti.parameter);

                        if (!J2534Protocols.IsDashOneProt(tempProt))
                            supportedProtocols.Add(tempProt);
                    }
                }
            }

            return supportedProtocols;
        }

        /// <summary>
        /// All four CAN variants offer ISO15765_LOGICAL without a query, and the device is asked
        /// about the rest. Any other physical protocol returns an empty list. Query errors are
        /// rethrown, so the caller gets an exception instead of a partial list.
        /// </summary>
        public List<ProtocolId> GetSupportedLogicalProtocols(ProtocolId physProt)
        {
            List<ProtocolId> supportedProtocols = new List<ProtocolId>();
            switch (physProt)
            {
                case ProtocolId.CAN:
                case ProtocolId.SW_CAN:
                case ProtocolId.FT_CAN:
                case ProtocolId.FD_CAN:
                    supportedProtocols.Add(ProtocolId.ISO15765_LOGICAL);

                    SParamList needSupport = new SParamList();
                    needSupport.paramList.Add(new SParam(SParamParameters.ISO15765_LOGICAL_SUPPORTED));
                    needSupport.paramList.Add(new SParam(SParamParameters.J1939_LOGICAL_SUPPORTED));
                    needSupport.paramList.Add(new SParam(SParamParameters.TP2_0_LOGICAL_SUPPORTED));
                    needSupport.numOfParams = (uint)needSupport.paramList.Count;

                    try
                    {
                        JapiMarshal.GetProtocolInfo(deviceId, physProt, ref needSupport);

                        foreach (SParam sp in needSupport.paramList)
                        {
                            if (sp.supported == 1)
                            {
                                ProtocolId tempProt;
                                tempProt = J2534Protocols.GetProtocolFromSupported(sp.parameter);

                                if (!J2534Protocols.IsDashOneProt(tempProt))
                                    supportedProtocols.Add(tempProt);
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }

                    break;
                case ProtocolId.ETHERNET:
                    needSupport = new SParamList();
                    needSupport.paramList.Add(new SParam(SParamParameters.IP4_LOGICAL_SUPPORTED));
                    needSupport.paramList.Add(new SParam(SParamParameters.IP6_LOGICAL_SUPPORTED));
                    needSupport.numOfParams = (uint)needSupport.paramList.Count;

                    try
                    {
                        JapiMarshal.GetProtocolInfo(deviceId, physProt, ref needSupport);

                        foreach (SParam sp in needSupport.paramList)
                        {
                            if (sp.supported == 1)
                            {
                                // Unlike the CAN branch, results here are not passed through
                                // IsDashOneProt.
                                supportedProtocols.Add(J2534Protocols.GetProtocolFromSupported(sp.parameter));
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }

                    break;
            }
            return supportedProtocols;
        }

        /// <summary>
        /// Lists transport protocols that run over an IP logical channel. Any other input returns
        /// an empty list, and query errors propagate.
        /// </summary>
        public List<ProtocolId> GetSupportedLog_LogicalProtocols(ProtocolId LogProt)
        {
            List<ProtocolId> supportedProtocols = new List<ProtocolId>();
            if (LogProt == ProtocolId.IP4_LOGICAL || LogProt == ProtocolId.IP6_LOGICAL)
            {
                SParamList needSupport = new SParamList();
                needSupport.paramList.Add(new SParam(SParamParameters.UDP_LOGICAL_SUPPORTED));
                needSupport.paramList.Add(new SParam(SParamParameters.TCP_CLIENT_LOGICAL_SUPPORTED));
                needSupport.numOfParams = (uint)needSupport.paramList.Count;

                try
                {
                    JapiMarshal.GetProtocolInfo(deviceId, LogProt, ref needSupport);

                    foreach (SParam sp in needSupport.paramList)
                    {
                        if (sp.supported == 1)
                        {
                            supportedProtocols.Add(J2534Protocols.GetProtocolFromSupported(sp.parameter));
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            return supportedProtocols;
        }

        /// <summary>
        /// Only J2534Exception is swallowed here. Since supported starts at 0, both a failed query
        /// and an unsupported parameter return 0.
        /// </summary>
        public uint GetDeviceInfo(SParamParameters param)
        {
            SParam sp = new SParam(param);
            sp.supported = 0;
            try
            {
                JapiMarshal.GetDeviceInfo(deviceId, ref sp);
            }
            catch (J2534Exception)
            {
            }

            if (sp.supported == 1)
            {
                return sp.value;
            }

            return 0;
        }

        /// <summary>
        /// Unlike GetDeviceInfo, errors propagate to the caller, and 0 is returned when the
        /// parameter is not reported as supported.
        /// </summary>
        public uint GetProtocolInfo(ProtocolId prot, SParamParameters param)
        {
            SParam sp = new SParam(param);
            JapiMarshal.GetProtocolInfo(deviceId, prot, ref sp);

            if (sp.supported == 1)
            {
                return sp.value;
            }

            return 0;
        }

        public bool GetResourceInfo(ResourceType rType, int pin) // Usually just check on a single pin, so just passes it to following code as an int list
        {
            var rList = new List<int>();
            rList.Add(pin);

            return GetResourceInfo(rType, rList);
        }

        /// <summary>
        /// Always asks about the J1962 connector. The default prot of 0 becomes the resource id,
        /// and the result is whatever the marshal ioctl reports.
        /// </summary>
        public bool GetResourceInfo(ResourceType rType, List<int> rList, ProtocolId prot = 0)
        {
            SHardware sh = new SHardware();
            ResourceStruct resStr = new ResourceStruct();
            resStr.connector = Connector.J1962_CONNECTOR;
            resStr.numOfResources = (uint)rList.Count;
            resStr.resourceList = rList;
            sh.rStruct = resStr;
            sh.resourceID = prot;
            sh.Supported = 0;

            return JapiMarshal.PassThruIoctl(deviceId, rType, sh);
        }

        public int ReadVBatt()
        {
            uint val;
            ResourceStruct resStr = new ResourceStruct();
            resStr.connector = Connector.J1962_CONNECTOR;
            resStr.numOfResources = 1;
            resStr.resourceList.Add(16); // battery pin
            // The reading is returned as the raw value cast to int.
            JapiMarshal.PassThruIoctl(deviceId, IoctlId.READ_PIN_VOLTAGE, resStr, out val);

            return (int)val;
        }

        public int ReadVProg()
        {
            // Four bytes of unmanaged memory receive the reading from a direct API call that
            // bypasses the marshal layer. The value is read out before the memory is freed.
            IntPtr pVal = Marshal.AllocHGlobal(sizeof(Int32));
            Japi.PassThruIoctl(deviceId, IoctlId.READ_PROG_VOLTAGE, IntPtr.Zero, pVal);
            int progVolt = Marshal.ReadInt32(pVal);
            Marshal.FreeHGlobal(pVal);

            return progVolt;
        }

        /// <summary>
        /// Same query as ReadVBatt, but for any pin on a connector the caller chooses.
        /// </summary>
        public uint ReadPinVoltage(int pinNum, Connector conn)
        {
            uint pVal;

            ResourceStruct resStr = new ResourceStruct();
            resStr.connector = conn;
            resStr.numOfResources = 1;

            resStr.resourceList.Add(pinNum);

            JapiMarshal.PassThruIoctl(deviceId, IoctlId.READ_PIN_VOLTAGE, resStr, out pVal);

            return pVal;
        }

        public void PTSelect(ref SChannelSet sc, uint timeout, SelectType selType)
        {
            JapiMarshal.PassThruSelect(ref sc, timeout, selType);
        }

        internal void PTReadVersion()
        {
            // Fills the three version strings on this object instead of returning them.
            JapiMarshal.PassThruReadVersion(deviceId, out firmwareVersion, out dllVersion, out apiVersion);
        }

    }

    /// <summary>
    /// Per-pin capability and current state. The can flags come from SetPinOptions, and the is
    /// flags and pinVoltage are updated by the SetPinTo methods.
    /// </summary>
    internal class pinOpt
    {
        internal uint pinVoltage;
        internal bool canShortToGround;
        internal bool canSetVoltage;
        internal bool isShorted;
        internal bool isSetVoltage;
        internal bool isSetActivate;

        internal pinOpt()
        {
            canShortToGround = false;
            canSetVoltage = false;
            isShorted = false;
            isSetVoltage = false;
            isSetActivate = false;
            // Starts at 0, whereas SetPinOptions and SetPinToOff use uint.MaxValue to mean off.
            pinVoltage = 0;
        }
    }
}
