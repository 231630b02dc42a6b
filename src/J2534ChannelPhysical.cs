/*
 * Represents a physical channel that owns up to ten logical channels, held in a fixed array
 * indexed by slot. reqLogChannelArrayIdx finds the lowest free slot and builds a UID for it. The
 * connect methods take a slot index, open the logical channel through the device's marshal layer,
 * and store the result in that slot. Disconnecting closes the channel on the device and then
 * empties the slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace J2534_1Tool_0500
{
	class J2534ChannelPhysical : J2534Channel
	{
		public uint pinsValue;
		public uint baudrate;
		public uint dataPhaseRate;
		public Connector connector;
		public List<string> logProts;
		public J2534ChannelLogical[] logicalChannels;

		public J2534ChannelPhysical(J2534Device j2534Device, uint channelId, ProtocolId protocol, 
			Connector conn, uint flags, string uID, uint pinsValue, uint baudrate, List<uint> addResources) :
			base(j2534Device, channelId, protocol, flags, uID)
		{
			this.pinsValue = pinsValue;
			this.baudrate = baudrate;
			this.connector = conn;
			// The first entry of addResources becomes the data phase rate only for protocols that
			// need one, so such a list must not be empty. Every other case gets zero.
			if (addResources != null && J2534Protocols.RequiresDataPhaseRate(protocol))
				this.dataPhaseRate = addResources[0];
			else
				this.dataPhaseRate = 0;
			this.logProts = new List<string>();
			// Ten slots, matching the 9-to-0 scan in reqLogChannelArrayIdx.
			this.logicalChannels = new J2534ChannelLogical[10];
		}

		// ISO15765_LOGICAL
		public void PTLogicalConnectISO15765(int index, ProtocolId protLog, uint ConnFlags, Iso15765ChannelDescriptor cD, string uIDLog)
		{
			// Checking the slot before calling the device means an existing logical channel is
			// never overwritten or orphaned.
			if (logicalChannels[index] != null)
			{
				throw new AppException($"logical channel slot {index} already contains a logical channel");
			}
			j2534Device.JapiMarshal.PassThruLogicalConnect(channelId, protLog, ConnFlags, cD, out uint logChannelID);
			// The slot is filled only after PassThruLogicalConnect returns, with the descriptor's
			// transmit flags and addresses as local and remote values.
			logicalChannels[index] = new J2534ChannelLogical(j2534Device, this, logChannelID, protLog, ConnFlags, cD.localTxFlags, cD.remoteTxFlags, cD.localAddress, cD.remoteAddress, uIDLog);
		}
		// IP4_LOGICAL
		public void PTLogicalConnectIP4(int index, ProtocolId protLog, uint ConnFlags, IP4ChannelDescriptor cD, string uIDLog)
		{
			if (logicalChannels[index] != null)
			{
				throw new AppException($"logical channel slot {index} already contains a logical channel");
			}
			j2534Device.JapiMarshal.PassThruLogicalConnect(channelId, protLog, ConnFlags, cD, out uint logChannelID);
			// AddressType and TimeoutMs fill the unsigned parameters, and the host address and
			// subnet mask fill the byte arrays.
			logicalChannels[index] = new J2534ChannelLogical(j2534Device, this, logChannelID, protLog, ConnFlags, cD.AddressType, cD.TimeoutMs, cD.IPHostAddress, cD.IPSubnetMask, uIDLog);
		}
		// Logical connection without channel descriptor
		public void PTLogicalConnectNoCD(int index, ProtocolId protLog, uint ConnFlags, string uIDLog)
		{
			if (logicalChannels[index] != null)
			{
				throw new AppException($"logical channel slot {index} already contains a logical channel");
			}
			j2534Device.JapiMarshal.PassThruLogicalConnect(channelId, protLog, ConnFlags, out uint logChannelID);
			// Without a descriptor there is nothing to store, so zeros and nulls are passed.
			logicalChannels[index] = new J2534ChannelLogical(j2534Device, this, logChannelID, protLog, ConnFlags, 0, 0, null, null, uIDLog);
		}
		// Used to disconnect ISO15765_LOGICAL and IP4_LOGICAL channels.
		public void PTLogicalDisconnect(int index)
		{
			// An empty slot throws here because channelId is read from null. The slot is cleared
			// only after the device call returns.
			j2534Device.JapiMarshal.PassThruLogicalDisconnect(logicalChannels[index].channelId);
			logicalChannels[index] = null;
		}
		public void DisconnectAllLogicalChannels()
		{
			for (int i = 0; i < logicalChannels.Count(); i++)
			{
				// Empty slots are skipped so PTLogicalDisconnect never receives a null slot.
				if (logicalChannels[i] != null)
				{
					PTLogicalDisconnect(i);
				}
			}
		}
		// Returns index for an empty Array index, else throws
		internal int reqLogChannelArrayIdx(ProtocolId protocol, out string channelUID)
		{
			int PhysicalChannelIdx = j2534Device.GetChannelIdx(uID);

			int slotidx, slotfound = -1;
			// Each free slot overwrites slotfound while scanning downward, so the lowest free
			// index wins. For example, with slots 0 and 1 used and slots 2 and 5 free, the result
			// is 2.
			for (slotidx = 9; slotidx >= 0; slotidx--)
			{
				if (logicalChannels[slotidx] == null)
				{
					slotfound = slotidx;
				}
			}
			if (slotfound == -1)
			{
				throw new AppException("Unable to make space for new connection, please close other logical channels and try again.");
			}
			// The UID combines the protocol, this physical channel's index on the device and the
			// chosen slot.
			channelUID = J2534Protocols.GenLogUID(protocol, PhysicalChannelIdx, slotfound);
			return slotfound;
		}
	}
}
