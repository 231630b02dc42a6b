/*
 * Wraps each J2534 v05.00 driver call so that managed messages, descriptors, resource lists,
 * channel sets and parameter lists are copied into unmanaged memory, passed by pointer, and copied
 * back. Each call makes one NativeBlocks object that owns every block it allocates. Results are
 * read back out of those blocks before the using scope frees them. Message buffers have a minimum
 * size: RxBufferSize for reads and ioctl outputs, and exactly the data length for sends.
 * ParamIoctl, GetNdisAdapterInfo and the PassThruIoctl overloads hand their pointers to
 * api.PassThruIoctl, which does no marshaling of its own.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// The one place where the tool's managed data is marshaled to and from the driver's native
    /// layouts. Every J2534 "unsigned long" is 32 bits. Each method throws J2534Exception for an
    /// error return, except that an empty read or a read timeout just returns what was read.
    /// </summary>
    internal class J2534ApiMarshal
    {
        /// <summary>Receive buffer per message: the largest ISO 15765 message and its header.</summary>
        const int RxBufferSize = 4128;

        private readonly J2534Api api;

        public J2534ApiMarshal(J2534Api api)
        {
            this.api = api;
        }

        /// <summary>
        /// Unmanaged blocks taken for one call; all are freed when the call is done.
        /// </summary>
        private sealed class NativeBlocks : IDisposable
        {
            private readonly List<IntPtr> blocks = new List<IntPtr>();

            public IntPtr Alloc(int size)
            {
                // Math.Max ensures a zero-size request, such as an empty channel or message list,
                // still gets a real one-byte block and a non-zero pointer to pass. Every block is
                // recorded so that Dispose can free it.
                IntPtr p = Marshal.AllocHGlobal(Math.Max(size, 1));
                blocks.Add(p);
                return p;
            }

            public IntPtr Struct<T>(T value)
            {
                // The block is new and uninitialized, so StructureToPtr is told not to free any
                // old contents (false).
                IntPtr p = Alloc(Marshal.SizeOf(typeof(T)));
                Marshal.StructureToPtr(value, p, false);
                return p;
            }

            public IntPtr Bytes(byte[] data, int size)
            {
                IntPtr p = Alloc(size);
                // The block can be larger than the data. Only the first min(data.Length, size)
                // bytes are copied, and the rest of the buffer is left as allocated.
                Marshal.Copy(data, 0, p, Math.Min(data.Length, size));
                return p;
            }

            public IntPtr UInts(IEnumerable<uint> values)
            {
                // Marshal.Copy has no uint[] overload, so each value is reinterpreted bit for bit
                // as an int. For example, 0xFFFFFFFF is written as -1 and reads back as
                // 0xFFFFFFFF.
                int[] ints = values.Select(v => unchecked((int)v)).ToArray();
                IntPtr p = Alloc(ints.Length * 4);
                if (ints.Length > 0) { Marshal.Copy(ints, 0, p, ints.Length); }
                return p;
            }

            public PASSTHRU_MSG Msg(PassThruMsg msg, int bufferSize)
            {
                byte[] data = msg.data ?? new byte[0];
                // bufferSize is a minimum, not a cap. A 12-byte message with bufferSize 0 gets a
                // 12-byte buffer for sending. The same message with RxBufferSize gets 4128 bytes,
                // so the driver has room to write a received message.
                int size = Math.Max(bufferSize, data.Length);
                return new PASSTHRU_MSG
                {
                    ProtocolID = (uint)msg.protocolId,
                    MsgHandle = msg.msgHandle,
                    RxStatus = msg.rxStatus,
                    TxFlags = msg.txFlags,
                    Timestamp = msg.timestamp,
                    DataLength = msg.dataLength,
                    ExtraDataIndex = msg.extraDataIndex,
                    DataBuffer = Bytes(data, size),
                    DataBufferSize = (uint)size
                };
            }

            public IntPtr Msgs(IList<PassThruMsg> msgs, int bufferSize)
            {
                int structSize = Marshal.SizeOf(typeof(PASSTHRU_MSG));
                // The structs are laid out back to back at a stride of
                // Marshal.SizeOf(PASSTHRU_MSG), which is the array layout the driver reads. Each
                // message's data buffer is a separate block that the struct points to.
                IntPtr p = Alloc(structSize * msgs.Count);
                for (int i = 0; i < msgs.Count; i++)
                {
                    Marshal.StructureToPtr(Msg(msgs[i], bufferSize), p + i * structSize, false);
                }
                return p;
            }

            public RESOURCE_STRUCT Resources(Connector connector, IEnumerable<uint> resources)
            {
                uint[] list = resources.ToArray();
                // The returned struct is a value, but ptrResourceList points into this
                // NativeBlocks, so it is only valid until the owner is disposed.
                return new RESOURCE_STRUCT { Connector = (uint)connector, NumOfResources = (uint)list.Length, ptrResourceList = UInts(list) };
            }

            public void Dispose()
            {
                foreach (IntPtr p in blocks) { Marshal.FreeHGlobal(p); }
                blocks.Clear();
            }
        }

        /// <summary>
        /// A native message read back, its data sized to its length.
        /// </summary>
        private static PassThruMsg ReadMsg(IntPtr p)
        {
            PASSTHRU_MSG n = (PASSTHRU_MSG)Marshal.PtrToStructure(p, typeof(PASSTHRU_MSG));
            // The length is clamped to the buffer the driver was given. A DataLength of 5000 in a
            // 4128-byte buffer yields a 4128-byte message, so the copy never reads past the block.
            uint length = Math.Min(n.DataLength, n.DataBufferSize);
            PassThruMsg msg = new PassThruMsg(length)
            {
                protocolId = (ProtocolId)n.ProtocolID,
                msgHandle = n.MsgHandle,
                rxStatus = n.RxStatus,
                txFlags = n.TxFlags,
                timestamp = n.Timestamp,
                dataLength = length,
                extraDataIndex = n.ExtraDataIndex
            };
            if (length > 0) { Marshal.Copy(n.DataBuffer, msg.data, 0, (int)length); }
            return msg;
        }

        public void PassThruOpen(string name, out uint deviceId)
        {
            J2534Err result = api.Fn(api.Open)(name, out deviceId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        public void PassThruClose(uint deviceId)
        {
            J2534Err result = api.Fn(api.Close)(deviceId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        /// <summary>
        /// The pins go to the device in the RESOURCE_STRUCT with the connector. A data phase rate
        /// in addResources (FD CAN) is set on the new channel as FD_CAN_DATA_PHASE_RATE; a refused
        /// rate disconnects the new channel again.
        /// </summary>
        public void PassThruConnect(uint deviceId, ProtocolId protocol, Connector conn, uint flags, uint baud, out uint channelId, uint[] pins, uint[] addResources)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The pin list stays allocated until the connect call returns.
                RESOURCE_STRUCT resources = nb.Resources(conn, pins);
                J2534Err result = api.Fn(api.Connect)(deviceId, (uint)protocol, flags, baud, resources, out channelId);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
            // The optional data phase rate is sent only after the channel exists, because
            // SET_CONFIG needs a channel id. Only addResources[0] is used.
            if (addResources != null && addResources.Length > 0 && J2534Protocols.RequiresDataPhaseRate(protocol))
            {
                SConfigList rate = new SConfigList { numOfParams = 1 };
                rate.configList.Add(new SConfig(ConfigParamId.FD_CAN_DATA_PHASE_RATE) { value = addResources[0] });
                // Without the disconnect, a failed rate would leave an open channel whose id the
                // caller never receives.
                try { PassThruIoctl(channelId, IoctlId.SET_CONFIG, ref rate); }
                catch { PassThruDisconnect(channelId); throw; }
            }
        }

        public void PassThruDisconnect(uint channelId)
        {
            J2534Err result = api.Fn(api.Disconnect)(channelId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        private static byte[] Fixed(byte[] bytes, int size)
        {
            // The result always has exactly size bytes to match the fixed-size descriptor fields.
            // A null array becomes all zeros, a 3-byte array is zero-padded, and a 6-byte array is
            // cut to its first 5 bytes.
            byte[] result = new byte[size];
            if (bytes != null) { Array.Copy(bytes, result, Math.Min(bytes.Length, size)); }
            return result;
        }

        public void PassThruLogicalConnect(uint physicalChannelId, ProtocolId protocol, uint flags, Iso15765ChannelDescriptor cd, out uint channelId)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                IntPtr pCd = IntPtr.Zero;
                // A null descriptor is passed as a null pointer instead of an empty struct.
                if (cd != null)
                {
                    pCd = nb.Struct(new ISO15765_CHANNEL_DESCRIPTOR
                    {
                        LocalTxFlags = cd.localTxFlags,
                        RemoteTxFlags = cd.remoteTxFlags,
                        LocalAddress = Fixed(cd.localAddress, 5),
                        RemoteAddress = Fixed(cd.remoteAddress, 5)
                    });
                }
                J2534Err result = api.Fn(api.LogicalConnect)(physicalChannelId, (uint)protocol, flags, pCd, out channelId);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruLogicalConnect(uint physicalChannelId, ProtocolId protocol, uint flags, IP4ChannelDescriptor cd, out uint channelId)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                IntPtr pCd = nb.Struct(new IP4_CHANNEL_DESCRIPTOR
                {
                    AddressType = cd.AddressType,
                    TimeoutMs = cd.TimeoutMs,
                    IPHostAddress = Fixed(cd.IPHostAddress, 4),
                    IPSubnetMask = Fixed(cd.IPSubnetMask, 4)
                });
                J2534Err result = api.Fn(api.LogicalConnect)(physicalChannelId, (uint)protocol, flags, pCd, out channelId);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruLogicalConnect(uint physicalChannelId, ProtocolId protocol, uint flags, out uint channelId)
        {
            J2534Err result = api.Fn(api.LogicalConnect)(physicalChannelId, (uint)protocol, flags, IntPtr.Zero, out channelId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        public void PassThruLogicalDisconnect(uint channelId)
        {
            J2534Err result = api.Fn(api.LogicalDisconnect)(channelId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        /// <summary>
        /// On return the set holds the channels that are ready.
        /// </summary>
        public void PassThruSelect(ref SChannelSet channelSet, uint timeout, SelectType selectType)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The channel ids are written as a separate 32-bit array, and the SCHANNELSET
                // points to that array.
                IntPtr pList = nb.UInts(channelSet.channelList.Select(c => (uint)c));
                IntPtr pSet = nb.Struct(new SCHANNELSET
                {
                    ChannelCount = (uint)channelSet.channelList.Count,
                    ChannelThreshold = channelSet.channelThreshold,
                    ptrChannelList = pList
                });
                J2534Err result = api.Fn(api.Select)(pSet, (uint)selectType, timeout);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
                // The struct is read back because the driver rewrites ChannelCount and the list to
                // report which channels are ready. channelList is then replaced with a new list of
                // that many ids, read from whatever list pointer the driver left. channelThreshold
                // is not updated.
                SCHANNELSET n = (SCHANNELSET)Marshal.PtrToStructure(pSet, typeof(SCHANNELSET));
                channelSet.channelCount = n.ChannelCount;
                channelSet.channelList = new List<int>();
                for (int i = 0; i < n.ChannelCount; i++)
                {
                    channelSet.channelList.Add(Marshal.ReadInt32(n.ptrChannelList, i * 4));
                }
            }
        }

        /// <summary>
        /// Reads up to numMsgs messages; numMsgs then holds how many were read.
        /// </summary>
        public void PassThruReadMsgs(uint channelId, out PassThruMsg[] msgs, ref uint numMsgs, uint timeout, ProtocolId protocol)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // numMsgs is the capacity going in. One placeholder message per slot is prepared,
                // each tagged with the protocol and given a 4128-byte receive buffer.
                List<PassThruMsg> empty = new List<PassThruMsg>();
                for (int i = 0; i < numMsgs; i++) { empty.Add(new PassThruMsg(0) { protocolId = protocol }); }
                IntPtr pMsgs = nb.Msgs(empty, RxBufferSize);
                J2534Err result = api.Fn(api.ReadMsgs)(channelId, pMsgs, ref numMsgs, timeout);
                // An empty buffer or a timeout is not an error here. The driver writes back how
                // many messages it did read, which may be zero, giving an empty array.
                if (result != J2534Err.STATUS_NOERROR && result != J2534Err.ERR_BUFFER_EMPTY && result != J2534Err.ERR_TIMEOUT)
                {
                    throw api.Error(result);
                }
                int structSize = Marshal.SizeOf(typeof(PASSTHRU_MSG));
                // Only the count written back by the driver is read. For example, with 10 slots
                // and 3 messages read, msgs has 3 entries sized to their own lengths.
                msgs = new PassThruMsg[numMsgs];
                for (int i = 0; i < numMsgs; i++)
                {
                    msgs[i] = ReadMsg(pMsgs + i * structSize);
                }
            }
        }

        public void PassThruQueueMsgs(uint channelId, PassThruMsg[] msgs, ref uint numMsgs)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // A bufferSize of 0 makes each buffer exactly its message's data length. numMsgs
                // goes in as the number to queue, and the driver writes back how many it took.
                IntPtr pMsgs = nb.Msgs(msgs, 0);
                J2534Err result = api.Fn(api.QueueMsgs)(channelId, pMsgs, ref numMsgs);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruQueueMsgs(uint channelId, PassThruMsg msg, ref uint numMsgs)
        {
            PassThruQueueMsgs(channelId, new[] { msg }, ref numMsgs);
        }

        public void PassThruStartPeriodicMsg(uint channelId, PassThruMsg msg, out uint msgId, uint interval)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The message is marshaled as a one-element array. The msgId returned is the id
                // that PassThruStopPeriodicMsg expects.
                IntPtr pMsg = nb.Msgs(new[] { msg }, 0);
                J2534Err result = api.Fn(api.StartPeriodicMsg)(channelId, pMsg, out msgId, interval);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruStopPeriodicMsg(uint channelId, uint msgId)
        {
            J2534Err result = api.Fn(api.StopPeriodicMsg)(channelId, msgId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        public void PassThruStartMsgFilter(uint channelId, FilterDef filterType, PassThruMsg mask, PassThruMsg pattern, out uint filterId)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // Mask and pattern each get their own one-element message array and data buffer.
                IntPtr pMask = nb.Msgs(new[] { mask }, 0);
                IntPtr pPattern = nb.Msgs(new[] { pattern }, 0);
                J2534Err result = api.Fn(api.StartMsgFilter)(channelId, (uint)filterType, pMask, pPattern, out filterId);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruStopMsgFilter(uint channelId, uint filterId)
        {
            J2534Err result = api.Fn(api.StopMsgFilter)(channelId, filterId);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
        }

        /// <summary>
        /// voltage is in millivolts, or VoltageValue.SHORT_TO_GROUND / PIN_OFF, for one pin of the
        /// J1962 connector.
        /// </summary>
        public void PassThruSetProgrammingVoltage(uint deviceId, uint pin, uint voltage)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The resource list always names the J1962 connector and holds exactly one pin.
                RESOURCE_STRUCT resources = nb.Resources(Connector.J1962_CONNECTOR, new[] { pin });
                J2534Err result = api.Fn(api.SetProgrammingVoltage)(deviceId, resources, voltage);
                if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            }
        }

        public void PassThruReadVersion(uint deviceId, out string firmwareVersion, out string dllVersion, out string apiVersion)
        {
            // Each StringBuilder has a capacity of 80 characters, which the driver writes its text
            // into. The strings are only taken after a successful return.
            StringBuilder fw = new StringBuilder(80), dll = new StringBuilder(80), apiV = new StringBuilder(80);
            J2534Err result = api.Fn(api.ReadVersion)(deviceId, fw, dll, apiV);
            if (result != J2534Err.STATUS_NOERROR) { throw api.Error(result); }
            firmwareVersion = fw.ToString();
            dllVersion = dll.ToString();
            apiVersion = apiV.ToString();
        }

        /// <summary>
        /// Sends the SPARAM list to the device and reads the answers back into it.
        /// </summary>
        private void ParamIoctl(uint target, IoctlId ioctl, IntPtr input, List<SParam> parameters)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                int size = Marshal.SizeOf(typeof(SPARAM));
                IntPtr pParams = nb.Alloc(size * parameters.Count);
                for (int i = 0; i < parameters.Count; i++)
                {
                    // Only the parameter id is filled in. Value and Supported start at the
                    // struct's defaults, and the driver fills them in.
                    Marshal.StructureToPtr(new SPARAM { Parameter = (uint)parameters[i].parameter }, pParams + i * size, false);
                }
                IntPtr pList = nb.Struct(new SPARAM_LIST { NumOfParameters = (uint)parameters.Count, SParamPtr = pParams });
                api.PassThruIoctl(target, ioctl, input, pList);
                // The answers are written into the same SParam objects that the caller passed in
                // the list. This is how a single-param caller sees the result without the
                // reference being reassigned.
                for (int i = 0; i < parameters.Count; i++)
                {
                    SPARAM n = (SPARAM)Marshal.PtrToStructure(pParams + i * size, typeof(SPARAM));
                    parameters[i].value = n.Value;
                    parameters[i].supported = n.Supported;
                }
            }
        }

        public void GetDeviceInfo(uint deviceId, ref SParam param)
        {
            // The param object is wrapped in a new list. ParamIoctl updates it in place, so after
            // the call param holds the driver's value and supported flag.
            ParamIoctl(deviceId, IoctlId.GET_DEVICE_INFO, IntPtr.Zero, new List<SParam> { param });
        }

        public void GetProtocolInfo(uint deviceId, ProtocolId protocol, ref SParamList paramList)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The ioctl input is a pointer to a single 32-bit protocol id.
                ParamIoctl(deviceId, IoctlId.GET_PROTOCOL_INFO, nb.UInts(new[] { (uint)protocol }), paramList.paramList);
            }
        }

        public void GetProtocolInfo(uint deviceId, ProtocolId protocol, ref SParam param)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                ParamIoctl(deviceId, IoctlId.GET_PROTOCOL_INFO, nb.UInts(new[] { (uint)protocol }), new List<SParam> { param });
            }
        }

        public uint GetNdisAdapterInfo(uint channelId, ref NDIS_ADAPTER_INFORMATION info)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The block is not cleared before the call. Its contents are read back as the
                // structure the driver filled, and the struct's Status field becomes the return
                // value.
                IntPtr pInfo = nb.Alloc(Marshal.SizeOf(typeof(NDIS_ADAPTER_INFORMATION)));
                api.PassThruIoctl(channelId, IoctlId.GET_NDIS_ADAPTER_INFO, IntPtr.Zero, pInfo);
                info = (NDIS_ADAPTER_INFORMATION)Marshal.PtrToStructure(pInfo, typeof(NDIS_ADAPTER_INFORMATION));
                return info.Status;
            }
        }

        public void PassThruIoctl(uint target, IoctlId ioctl)
        {
            api.PassThruIoctl(target, ioctl, IntPtr.Zero, IntPtr.Zero);
        }

        public void PassThruIoctl(uint target, IoctlId ioctl, int value)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The int is reinterpreted unchecked, so -1 is sent as 0xFFFFFFFF.
                api.PassThruIoctl(target, ioctl, nb.UInts(new[] { unchecked((uint)value) }), IntPtr.Zero);
            }
        }

        private static IntPtr ByteArray(NativeBlocks nb, SByteArray sb)
        {
            // The buffer is sized to data.Length, while NumOfBytes comes from numOfBytes. The two
            // values are passed along independently.
            return nb.Struct(new SBYTE_ARRAY { NumOfBytes = sb.numOfBytes, BytePtr = nb.Bytes(sb.data, sb.data.Length) });
        }

        public void PassThruIoctl(uint target, IoctlId ioctl, SByteArray input)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                api.PassThruIoctl(target, ioctl, ByteArray(nb, input), IntPtr.Zero);
            }
        }

        /// <summary>
        /// output's numOfBytes is how much it can take; on return it is how many were written.
        /// </summary>
        public void PassThruIoctl(uint target, IoctlId ioctl, SByteArray input, ref SByteArray output)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                // The output buffer is allocated at the size of output.data, and numOfBytes tells
                // the driver how much room there is.
                IntPtr pOut = ByteArray(nb, output);
                api.PassThruIoctl(target, ioctl, ByteArray(nb, input), pOut);
                SBYTE_ARRAY n = (SBYTE_ARRAY)Marshal.PtrToStructure(pOut, typeof(SBYTE_ARRAY));
                // The driver's count is clamped to output.data's length. For example, a reported
                // 300 bytes into a 256-byte array copies 256. The bytes are read from the pointer
                // as the driver left it.
                output.numOfBytes = Math.Min(n.NumOfBytes, (uint)output.data.Length);
                Marshal.Copy(n.BytePtr, output.data, 0, (int)output.numOfBytes);
            }
        }

        /// <summary>
        /// Either message may be null; output comes back with its data sized to its length.
        /// </summary>
        public void PassThruIoctl(uint target, IoctlId ioctl, PassThruMsg input, ref PassThruMsg output)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                IntPtr pIn = input == null ? IntPtr.Zero : nb.Msgs(new[] { input }, 0);
                // The output message gets at least a 4128-byte buffer so the driver has room to
                // write its answer. A null message is passed as a null pointer.
                IntPtr pOut = output == null ? IntPtr.Zero : nb.Msgs(new[] { output }, RxBufferSize);
                api.PassThruIoctl(target, ioctl, pIn, pOut);
                // output is replaced with a new PassThruMsg rather than filled in place, so other
                // references to the old object do not see the result.
                if (output != null) { output = ReadMsg(pOut); }
            }
        }

        /// <summary>
        /// GET_CONFIG writes the values back into the list; SET_CONFIG sends them.
        /// </summary>
        public void PassThruIoctl(uint target, IoctlId ioctl, ref SConfigList configList)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                List<SConfig> list = configList.configList;
                int size = Marshal.SizeOf(typeof(SCONFIG));
                IntPtr pConfigs = nb.Alloc(size * list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    // Each entry carries its parameter id and current value. The count sent comes
                    // from the list's Count, not from numOfParams.
                    Marshal.StructureToPtr(new SCONFIG { Parameter = (uint)list[i].parameter, Value = list[i].value }, pConfigs + i * size, false);
                }
                IntPtr pList = nb.Struct(new SCONFIG_LIST { NumOfParams = (uint)list.Count, ConfigPtr = pConfigs });
                api.PassThruIoctl(target, ioctl, pList, IntPtr.Zero);
                // The values are read back after every ioctl, whichever it is. For GET_CONFIG they
                // are the device's answers, and for SET_CONFIG they are whatever the driver left
                // in the entries.
                for (int i = 0; i < list.Count; i++)
                {
                    list[i].value = ((SCONFIG)Marshal.PtrToStructure(pConfigs + i * size, typeof(SCONFIG))).Value;
                }
            }
        }

        public void PassThruIoctl(uint target, IoctlId ioctl, ResourceStruct input, out uint output)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                RESOURCE_STRUCT resources = nb.Resources(input.connector, input.resourceList.Select(r => (uint)r));
                // The output slot is zeroed first, so output is 0 if the driver does not write it.
                IntPtr pOut = nb.UInts(new[] { 0u });
                api.PassThruIoctl(target, ioctl, nb.Struct(resources), pOut);
                output = unchecked((uint)Marshal.ReadInt32(pOut));
            }
        }

        /// <summary>
        /// GET_RESOURCE_INFO: whether the pins can serve as resourceType. The answer is also left
        /// in hardware.Supported.
        /// </summary>
        public bool PassThruIoctl(uint deviceId, ResourceType resourceType, SHardware hardware)
        {
            using (NativeBlocks nb = new NativeBlocks())
            {
                RESOURCE_STRUCT resources = nb.Resources(hardware.rStruct.connector, hardware.rStruct.resourceList.Select(r => (uint)r));
                // The question (resource id and pins) is placed in the output struct itself, and
                // the driver sets its Supported field.
                IntPtr pOut = nb.Struct(new SRESOURCE_SUPPORTED { ResourceID = (uint)hardware.resourceID, ResourceStruct = resources });
                // The ioctl input is a pointer to the single resource type being asked about.
                api.PassThruIoctl(deviceId, IoctlId.GET_RESOURCE_INFO, nb.UInts(new[] { (uint)resourceType }), pOut);
                hardware.Supported = ((SRESOURCE_SUPPORTED)Marshal.PtrToStructure(pOut, typeof(SRESOURCE_SUPPORTED))).Supported;
                return hardware.Supported != 0;
            }
        }
    }
}
