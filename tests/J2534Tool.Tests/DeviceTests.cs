/*
 * Exercises J2534Device and its channels directly against the one installed simulated driver,
 * without the window. xUnit builds a new instance for each test, so each test gets its own device.
 * Dispose closes that device if it is open and unloads the driver. Every test starts from
 * ConnectCan, which opens the discovered device and connects CAN into slot 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    /// <summary>The J2534 API layer through J2534Device, the simulated device behind it.</summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// Single fails the test unless exactly one driver is installed.
        /// </summary>
        private readonly J2534Device device = new J2534Device(J2534InstalledDlls.DllList.Single());

        public void Dispose()
        {
            if (device.isOpen) { device.PTClose(); }
            device.unloadDll();
        }

        private J2534ChannelPhysical ConnectCan()
        {
            device.PTOpen(J2534InstalledDlls.GetAvailableDevicesForProductType(device.Jdll).Single().deviceName);
            // Slot 0, CAN at 500000 on pins 6 and 14, under the same uid the window gives this
            // channel.
            device.PTConnect(0, ProtocolId.CAN, Connector.J1962_CONNECTOR, 0, 500000, "CAN - 0x060E - 0", new List<uint> { 6, 14 }, new List<uint>());
            return device.channels[0];
        }

        [Fact]
        public void QueuedMessagesComeBackThroughAFilterWithEchoOn()
        {
            J2534ChannelPhysical can = ConnectCan();
            can.SetConfig(ConfigParamId.ECHO_PHYSICAL_CHANNEL_TX, 1);
            Assert.Equal(1u, can.GetConfig(ConfigParamId.ECHO_PHYSICAL_CHANNEL_TX));
            Assert.Equal(500000u, can.GetConfig(ConfigParamId.DATA_RATE));
            // Mask 00 00 FF FF with pattern 00 00 07 E8 passes only id 07 E8, so only the first of
            // the two queued messages echoes back.
            can.SetFilter(0, FilterDef.PASS_FILTER, "00 00 FF FF", "00 00 07 E8");

            can.PTQueueMsgs(new[] { J2534Device.CreatePTMsgFromString(ProtocolId.CAN, 3, 0, "00 00 07 E8 11 22"),
                                    J2534Device.CreatePTMsgFromString(ProtocolId.CAN, 4, 0, "00 00 07 E0 33") }, 0);
            // count is passed by ref and is set to 10 again before each read.
            uint count = 10;
            PassThruMsg[] read = can.PTReadMsgs(ref count, 0);
            PassThruMsg echo = read.Single();
            Assert.Equal(new byte[] { 0, 0, 7, 0xE8, 0x11, 0x22 }, echo.data);
            // The echo keeps handle 3, which the message was queued with, and it is marked
            // TX_MSG_TYPE.
            Assert.Equal(3u, echo.msgHandle);
            Assert.Equal((uint)RxStatus.TX_MSG_TYPE, echo.rxStatus);

            count = 10;
            // The first read drained the queue, so a second read returns nothing.
            Assert.Empty(can.PTReadMsgs(ref count, 0));
        }

        [Fact]
        public void FreeSlotsAreEmptyOnesFirstThenRemovedOrStoppedOnes()
        {
            J2534ChannelPhysical can = ConnectCan();
            for (int i = 0; i < 10; i++)
            {
                // Filter slot 3 set with NONE and periodic slot 5 started disabled both end with
                // an id of 0, as the next asserts show.
                can.SetFilter(i, i == 3 ? FilterDef.NONE : FilterDef.PASS_FILTER, "00 00 00 00", "00 00 00 00");
                can.StartPeriodicMessage(i, "00 00 07 DF 01", 1000, 0, i != 5);
            }
            Assert.Equal(0u, can.filters[3].filterId);
            Assert.Equal(0u, can.periodicMsgs[5].msgId);
            // With all ten slots filled, the lowest slot with id 0 is free: filter 3 and periodic
            // 5. After slot 8 is set to null, it is picked ahead of slot 3 and the removed slot 7,
            // so null slots win.
            Assert.Equal(3, can.nextFilterIdx());
            Assert.Equal(5, can.nextPMIdx());
            can.RemoveFilter(7);
            can.filters[8] = null;
            Assert.Equal(8, can.nextFilterIdx());
            // Setting filter 0 again, with the short "00" mask and pattern, throws AppException.
            Assert.Throws<AppException>(() => can.SetFilter(0, FilterDef.PASS_FILTER, "00", "00"));
            can.ClearPeriodicMessages();
            // After clearing, periodic slot 0 is free again.
            Assert.Equal(0, can.nextPMIdx());
        }

        [Fact]
        public void TheDevicesOwnErrorTextReachesTheCaller()
        {
            ConnectCan();
            // A second PTOpen on the open device fails, and the exception carries the driver's own
            // error text.
            J2534Exception e = Assert.Throws<J2534Exception>(() => device.PTOpen("J2534 Simulator"));
            Assert.Equal(J2534Err.ERR_DEVICE_IN_USE, e.j2534ErrorCode);
            Assert.Equal("The device is already open", e.lastErrorString);
            // SimpleDescription joins the API call's name and the error code's name.
            Assert.Equal("PassThruOpen ERR_DEVICE_IN_USE", e.SimpleDescription());

            // The simulator's CAN channel rejects P1_MAX with the parameter-not-supported code.
            e = Assert.Throws<J2534Exception>(() => device.channels[0].GetConfig(ConfigParamId.P1_MAX));
            Assert.Equal(J2534Err.ERR_IOCTL_PARAM_ID_NOT_SUPPORTED, e.j2534ErrorCode);
        }

        [Fact]
        public void TheDeviceReportsItsProtocolsAndVersions()
        {
            ConnectCan();
            List<ProtocolId> protocols = device.GetAllSupportedProtocols();
            Assert.Contains(ProtocolId.FD_CAN, protocols);
            Assert.Contains(ProtocolId.J1939_LOGICAL, protocols);
            // SW_CAN is missing, so the list holds what the device reports rather than every
            // ProtocolId.
            Assert.DoesNotContain(ProtocolId.SW_CAN, protocols);
            device.PTReadVersion();
            // PTReadVersion fills apiVersion.
            Assert.Equal("05.00", device.apiVersion);
            Assert.Equal(12600, device.ReadVBatt());
        }
    }
}
