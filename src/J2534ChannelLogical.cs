/*
 * Represents a logical channel opened on a physical channel. The constructor takes two generic
 * unsigned values and two byte arrays from a channel descriptor, and maps them to different fields
 * depending on the logical protocol.
 */
namespace J2534_1Tool_0500
{
	class J2534ChannelLogical : J2534Channel
	{
		public J2534ChannelPhysical channelPhysical;
		public uint localFlags;
		public uint remoteFlags;
		public byte[] localAddr;
		public byte[] remoteAddr;
		public uint AddressType;
		public uint TimeoutMs;
		public byte[] IPHostAddress;
		public byte[] IPSubnetMask;
		public byte[] IPDefaultGateway;
		public ushort[] IP6Address;
		public J2534ChannelLogical(J2534Device j2534Device, J2534ChannelPhysical channelPhysical, uint channelId, 
			ProtocolId protocol, uint flags, uint uInt1, uint uInt2, byte[] pBytes1, byte[] pBytes2, string uID) :
			base(j2534Device, channelId, protocol, flags, uID)
		{
			this.channelPhysical = channelPhysical;
			// ISO15765_LOGICAL keeps flags and addresses, IP4_LOGICAL keeps address type, timeout,
			// host address and subnet mask, and IP6_LOGICAL keeps only AddressType. Any other
			// protocol leaves all of these fields at their defaults.
			switch(protocol)
			{
				case ProtocolId.ISO15765_LOGICAL:
					localFlags = uInt1;
					localAddr = pBytes1;
					remoteFlags = uInt2;
					remoteAddr = pBytes2;
					break;
				case ProtocolId.IP4_LOGICAL:
					AddressType = uInt1;
					TimeoutMs = uInt2;
					IPHostAddress = pBytes1;
					IPSubnetMask = pBytes2;
					break;
				case ProtocolId.IP6_LOGICAL:
					AddressType = uInt1;
					break;
			}
		}
	}
}
