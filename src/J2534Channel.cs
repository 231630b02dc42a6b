/*
 * Wraps one open J2534 channel and keeps local records that mirror what has been sent to the
 * device through the owning J2534Device's JapiMarshal. Filters and periodic messages live in fixed
 * ten-slot arrays. nextFilterIdx and nextPMIdx choose a slot, SetFilter and StartPeriodicMessage
 * fill it after the device call, and RemoveFilter and StopPeriodicMessage mark it inactive without
 * emptying it. The Clear methods send the matching ioctl and then reset the local copy. Reads,
 * queued sends, configuration, initialisation sequences and functional message lookups are thin
 * pass-throughs keyed by channelId.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Runtime.Remoting.Metadata.W3cXsd2001;

    class J2534Channel
    {
        /// <summary>
        /// Owning device whose JapiMarshal carries every call this channel makes; it is set once by
        /// the constructor.
        /// </summary>
        protected J2534Device j2534Device;
        /// <summary>
        /// Handle returned by the device on connect, passed as the first argument to every
        /// channel-level call.
        /// </summary>
        public uint channelId;
        public ProtocolId protocol;
        public uint flags;
        public string uID;
        public uint defaultFlags;
        public bool isMonitoring;

        /// <summary>
        /// Ten slots each, sized by the constructor. A slot is null until first used. An entry
        /// whose filterType is NONE, or whose periodic message is disabled, stays in place and
        /// counts as reusable.
        /// </summary>
        public J2534Filter[] filters;
        public J2534PeriodicMsg[] periodicMsgs;
        /// <summary>
        /// 32-byte local copy of the functional message lookup table. Only delFunctMsg and
        /// ClearFunctMsgs write to it; addFunctMsg does not.
        /// </summary>
        public SByteArray functMsgs;
        public SConfigList confParams;

        public J2534Channel(J2534Device j2534Device, uint channelId, ProtocolId protocol, uint flags, string uID)
        {
            this.j2534Device = j2534Device;
            this.channelId = channelId;
            this.protocol = protocol;
            this.flags = flags;
            this.uID = uID;
            this.isMonitoring = true;
            // Temporarily store filters, periodic messages and function message lookups
            this.filters = (J2534Filter[])(Array.CreateInstance(typeof(J2534Filter), 10));
            this.periodicMsgs = (J2534PeriodicMsg[])(Array.CreateInstance(typeof(J2534PeriodicMsg), 10));
            this.functMsgs = new SByteArray(32);
            this.confParams = new SConfigList();
        }

        /// <summary>
        /// Fills a periodic message slot. An empty slot or a stopped one may be reused; an enabled
        /// one throws AppException before anything is sent. With enabled false, nothing reaches the
        /// device and the slot records msgId 0, so the message is stored but not running.
        /// </summary>
        public void StartPeriodicMessage(int index, string message, uint interval, uint flag = 0, bool enabled = true, uint handle = 0)
        {
            if (periodicMsgs[index] != null && periodicMsgs[index].enabled)
            {
                throw new AppException("periodic message slot " + index + " already contains a periodic message");
            }
            PassThruMsg ptMsg = J2534Device.CreatePTMsgFromString(protocol, handle, flag, message);
            uint msgId = 0;

            if (enabled)
            {
                j2534Device.JapiMarshal.PassThruStartPeriodicMsg(channelId, ptMsg, out msgId, interval);
            }
            // The trailing 0 sits where the other overload records its explicit protocol.
            periodicMsgs[index] = new J2534PeriodicMsg(message, flag, interval, handle, msgId, enabled, 0);
        }

        /// <summary>
        /// Builds the message for an explicit protocol rather than the channel's own. It always
        /// starts the message on the device and records the slot as enabled with that protocol.
        /// </summary>
        public void StartPeriodicMessage(int index, string message, uint interval, ProtocolId prot, uint flag, uint handle)
        {
            if (periodicMsgs[index] != null && periodicMsgs[index].enabled)
            {
                throw new AppException("periodic message slot " + index + " already contains a periodic message");
            }
            PassThruMsg ptMsg = J2534Device.CreatePTMsgFromString(prot, handle, flag, message);
            uint msgId = 0;

            j2534Device.JapiMarshal.PassThruStartPeriodicMsg(channelId, ptMsg, out msgId, interval);
            periodicMsgs[index] = new J2534PeriodicMsg(message, flag, interval, handle, msgId, true, prot);
        }

        /// <summary>
        /// Stops the device-side message by the id saved when it started. The slot keeps its object
        /// with enabled false, which nextPMIdx treats as reusable. The slot must not be null.
        /// </summary>
        public void StopPeriodicMessage(int index)
        {
            j2534Device.JapiMarshal.PassThruStopPeriodicMsg(channelId, periodicMsgs[index].msgId);
            periodicMsgs[index].enabled = false;
        }

        /// <summary>
        /// Same occupancy rule as periodic messages: a slot holding a filter of any type other than
        /// NONE throws before the device is called. Mask and pattern are built from hex strings
        /// using the channel's protocol and handle 0.
        /// </summary>
        public void SetFilter(int index, FilterDef filterType, string mask, string pattern, uint flag = 0)
        {
            if (filters[index] != null && filters[index].filterType != FilterDef.NONE)
            {
                throw new AppException("filter slot " + index + " already contains a filter");
            }

            ProtocolId prot = this.protocol;
            PassThruMsg ptMsgMask = J2534Device.CreatePTMsgFromString(prot, 0, flag, mask);
            PassThruMsg ptMsgPattern = J2534Device.CreatePTMsgFromString(prot, 0, flag, pattern);
            uint filterId = 0;

            // A NONE filter is only recorded locally, with filterId 0, so the slot still looks
            // free to later SetFilter and nextFilterIdx calls.
            if (filterType != FilterDef.NONE)
            {
                j2534Device.JapiMarshal.PassThruStartMsgFilter(channelId, filterType, ptMsgMask, ptMsgPattern, out filterId);
            }
            filters[index] = new J2534Filter(mask, pattern, filterType, flag, filterId);
        }

        public void RemoveFilter(int index)
        {
            // Uses the id returned when the filter was started; the slot must not be null.
            j2534Device.JapiMarshal.PassThruStopMsgFilter(channelId, filters[index].filterId);
            filters[index].filterType = FilterDef.NONE; // The filter is not really removed, it is just nulled out.(the class still exists with NONE status)
        }

        /// <summary>
        /// Linear search that returns the first slot with a matching id, or null. Removed filters
        /// keep their ids, so they can still match.
        /// </summary>
        private J2534Filter FindFilter(int filterId)
        {
            foreach (J2534Filter filter in filters)
            {
                if (filter != null && filter.filterId == filterId) return filter;
            }
            return null;
        }

        /// <summary>
        /// Picks a slot for a new filter. Empty slots come first, then entries with a blank mask,
        /// then entries marked NONE, and -1 means every slot holds an active filter. The loop runs
        /// from the end downward, so each category keeps its lowest index. Example: slot 0 active,
        /// slot 1 NONE, slot 2 null gives firstNone 1 and firstNull 2, and 2 is returned.
        /// </summary>
        public int nextFilterIdx()
        {
            int firstNull = -1;
            int firstBlank = -1;
            int firstNone = -1;

            for (var i = filters.Count() - 1; i >= 0; i--)
            {
                if (filters[i] == null)
                {
                    firstNull = i;
                }
                else if (filters[i].mask == "")
                {
                    firstBlank = i;
                }
                else if (filters[i].filterType == FilterDef.NONE)
                {
                    firstNone = i;
                }
            }

            if (firstNull != -1)
                return firstNull;
            if (firstBlank != -1)
                return firstBlank;
            if (firstNone != -1)
                return firstNone;

            return -1;
        }

        /// <summary>
        /// Linear search by device message id. Stopped messages keep their ids, so they can still
        /// match.
        /// </summary>
        private J2534PeriodicMsg FindPeriodicMsg(uint msgId)
        {
            foreach (J2534PeriodicMsg msg in periodicMsgs)
            {
                if (msg != null && msg.msgId == msgId)
                    return msg;
            }
            return null;
        }

        /// <summary>
        /// Same ranking as nextFilterIdx, for periodic messages: null, then blank message text,
        /// then stopped, then -1 when all ten are running.
        /// </summary>
        public int nextPMIdx()
        {
            int firstNull = -1;
            int firstBlank = -1;
            int firstStopped = -1;

            for (var i = periodicMsgs.Count() - 1; i >= 0; i--)
            {
                if (periodicMsgs[i] == null)
                {
                    firstNull = i;
                }
                else if (periodicMsgs[i].msg == "")
                {
                    firstBlank = i;
                }
                else if (periodicMsgs[i].enabled == false)
                {
                    firstStopped = i;
                }
            }

            if (firstNull != -1)
                return firstNull;
            if (firstBlank != -1)
                return firstBlank;
            if (firstStopped != -1)
                return firstStopped;

            return -1;
        }

        /// <summary>
        /// numMsgs is passed by reference so the marshal layer can update it. The channel's
        /// protocol is passed so received messages can be decoded for it.
        /// </summary>
        public PassThruMsg[] PTReadMsgs(ref uint numMsgs, uint timeout)
        {
            PassThruMsg[] rxMsgs;
            j2534Device.JapiMarshal.PassThruReadMsgs(channelId, out rxMsgs, ref numMsgs, timeout, protocol);
            return rxMsgs;
        }

        public uint PTQueueMsgs(PassThruMsg[] msgs, uint timeout)
        {
            // Starts at the array length. The value returned is whatever the marshal layer writes
            // back after the call.
            uint msgCount = (uint)msgs.Length;
            j2534Device.JapiMarshal.PassThruQueueMsgs(channelId, msgs, ref msgCount);
            return msgCount;
        }

        public uint PTQueueMsgs(PassThruMsg msg)
        {
            // Single-message form; the returned count is whatever the marshal layer leaves in
            // msgCount.
            uint msgCount = 1;
            j2534Device.JapiMarshal.PassThruQueueMsgs(channelId, msg, ref msgCount);
            return msgCount;
        }

        public void ClearRxQueue()
        {
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.CLEAR_RX_QUEUE);
        }

        public void ClearTxQueue()
        {
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.CLEAR_TX_QUEUE);
        }

        public void ClearFilters()
        {
            // The device list is cleared first. The fixed count of 10 matches the array size from
            // the constructor, and the loop is not reached if the ioctl throws.
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.CLEAR_MSG_FILTERS);
            for (int i = 0; i < 10; i++)
            {
                filters[i] = null;
            }
        }

        public void ClearPeriodicMessages()
        {
            // Same order as ClearFilters: device first, then all ten local slots set to null.
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.CLEAR_PERIODIC_MSGS);
            for (int i = 0; i < 10; i++)
            {
                periodicMsgs[i] = null;
            }
        }

        /**
        * for <b>single</b> parameter Ioctl.
        **/
        public uint GetConfig(ConfigParamId configParam)
        {
            // Builds a one-entry list carrying only the parameter id. The device fills its value,
            // which is read back from index 0.
            SConfigList confList = new SConfigList();
            confList.numOfParams = 1;

            SConfig conf = new SConfig(configParam);

            confList.configList.Add(conf);

            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.GET_CONFIG, ref confList);
            return confList.configList[0].value;
        }

        /**
         * for <b>single</b> parameter Ioctl.
         **/
        public void SetConfig(ConfigParamId configParam, uint val)
        {
            // One-entry list carrying the parameter and its new value; nothing is read back.
            SConfigList confList = new SConfigList();

            confList.numOfParams = 1;

            SConfig conf = new SConfig(configParam);
            conf.value = val;

            confList.configList.Add(conf);
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.SET_CONFIG, ref confList);
        }

        /// <summary>
        /// Sends the single address byte and supplies a 64-byte buffer for the reply. The result
        /// copies as many bytes as sbOut's numOfBytes reports after the call.
        /// </summary>
        public byte[] FiveBaudInit(byte byteIn)
        {
            SByteArray sbIn = new SByteArray(1);
            sbIn.data[0] = byteIn;
            SByteArray sbOut = new SByteArray(64);
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.FIVE_BAUD_INIT, sbIn, ref sbOut);

            return J2534Device.CreateByteArrayFromSByteArray(sbOut);
        }

        /// <summary>
        /// An empty or null input sends a null message. A 64-byte response message is allocated
        /// only when a response is wanted, and otherwise null is returned.
        /// </summary>
        public byte[] FastInit(byte[] bytesIn, uint txFlags, bool responseRequired)
        {
            PassThruMsg ptMsgIn = null;
            if (bytesIn != null && bytesIn.Count() > 0)
            {
                ptMsgIn = J2534Device.CreatePTMsgFromDataBytes(protocol, txFlags, bytesIn);
            }

            PassThruMsg ptMsgOut = null;
            if (responseRequired)
            {
                ptMsgOut = new PassThruMsg(64);
            }

            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.FAST_INIT, ptMsgIn, ref ptMsgOut);

            if (responseRequired)
            {
                return ptMsgOut.data;
            }
            return null;
        }

        /**
         * string version of FastInit(byte[] bytesIn, uint txFlags, bool responseReqd)
         **/
        public byte[] FastInit(string bytesIn, uint txFlags, bool responseRequired)
        {
            // Hex-string form of the same sequence; the message is built with handle 0.
            PassThruMsg ptMsgIn = null;
            if (bytesIn != null && bytesIn.Count() > 0)
            {
                ptMsgIn = J2534Device.CreatePTMsgFromString(protocol, 0, txFlags, bytesIn);
            }

            PassThruMsg ptMsgOut = null;
            if (responseRequired)
            {
                ptMsgOut = new PassThruMsg(64);
            }

            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.FAST_INIT, ptMsgIn, ref ptMsgOut);

            if (responseRequired)
            {
                return ptMsgOut.data;
            }
            return null;
        }

        /* Only used for J1850PWM Protocols.  All other Protocols return and don't set Functional messages. */
        /* Pass in 32 byte array SByteArray with Msgs, this is set to be "sent" as an Ioctl. */
        public void addFunctMsg(SByteArray sByteArr)
        {
            // Silently does nothing on other protocols. The table bytes go straight to the device,
            // and functMsgs is left as it was.
            if (protocol != ProtocolId.J1850PWM)
                return;

            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.ADD_TO_FUNCT_MSG_LOOKUP_TABLE, sByteArr);

        }

        /* Only used for J1850PWM Protocols.  All other Protocols return and don't set Functional messages. */
        /* Pass in a specific array index of messages to be erased. This is set to be "sent" as an Ioctl. */
        /* Immediately sets functMsgs ArraySlot by byte to 0x00 */
        public void delFunctMsg(byte addr, int index)
        {
            if (protocol != ProtocolId.J1850PWM)
                return;

            SByteArray sbIn = new SByteArray(1);
            sbIn.data[0] = addr;
            // The device is told which address byte to drop. The local slot cleared afterwards is
            // chosen by the separate index argument, not looked up from addr.
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE, sbIn);

            functMsgs.data[index] = 0;
        }

        /* Sets all values in functMsgs array to 0x00. */
        public void ClearFunctMsgs()
        {
            // Unlike add and delete, this has no protocol check. After the ioctl, all 32 local
            // bytes are zeroed.
            j2534Device.JapiMarshal.PassThruIoctl(channelId, IoctlId.CLEAR_FUNCT_MSG_LOOKUP_TABLE);
            for (int i = 0; i < 32; i++)
            {
                functMsgs.data[i] = 0x00;
            }
        }

        public uint GetNdisAdapterInfo(ref char[] AdapUniqueID, ref char[] AdapName, ref byte[] MacAddr, ref byte[] IPV6Addr, ref byte[] IPV4Addr, ref uint PinConfig)
        {
            uint status;

            NDIS_ADAPTER_INFORMATION NAI = new NDIS_ADAPTER_INFORMATION();

            // The structure's fields are copied into the ref arguments whatever status comes back,
            // and the status is returned for the caller to check.
            status = j2534Device.JapiMarshal.GetNdisAdapterInfo(channelId, ref NAI);

            AdapUniqueID = NAI.AdapUniqueID;
            AdapName = NAI.AdapName;
            MacAddr = NAI.MACAddr;
            IPV6Addr = NAI.IPV6Addr;
            IPV4Addr = NAI.IPV4Addr;
            PinConfig = NAI.PinConfig;

            return status;
        }
    }
}
