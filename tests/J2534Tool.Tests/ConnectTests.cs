/*
 * Drives the connection pages of the main window through the Window harness. Each test builds a
 * fresh window on the simulated device, raises the form's own handlers by name, and checks the
 * controls, the device state held by MainLogic, and the results log. The steps follow the user's
 * order: the driver is loaded, then a device is discovered and opened, then physical channels are
 * connected, and logical channels are added on a connected CAN channel. The using block disposes
 * each window, which closes it and takes its observers off the program's static logs.
 */
using System.Collections.Generic;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ChoosingADriverShowsItsRegisteredProtocols()
        {
            using (Window w = new Window())
            {
                // The label is emptied first, so the assertions prove that the selection handler
                // wrote the text rather than startup.
                w.Form.conInfoWLblInfo.Text = "";
                w.Raise("conIfaceCBoInterface_SelectedIndexChanged");
                Assert.StartsWith("Supported Protocols", w.Form.conInfoWLblInfo.Text);
                Assert.Contains("J1850PWM", w.Form.conInfoWLblInfo.Text);
            }
        }

        [Fact]
        public void LoadDiscoversTheDeviceAndUnloadReleasesTheDriver()
        {
            using (Window w = new Window())
            {
                w.Raise("conIfaceBtnLoad_Click");
                // After Load the device box already names the simulator, so Open is enabled before
                // any Discover.
                Assert.Equal("J2534 Simulator", w.Form.conDevCBoDevice.Text);
                Assert.True(w.Form.conDevBtnOpen.Enabled);
                w.Raise("conDevBtnDiscover_Click");
                // Discover rebinds the box to a list of SDevice, and the simulator yields exactly
                // one entry.
                Assert.Single((List<SDevice>)w.Form.conDevCBoDevice.DataSource);
                // Unload reverses Load: Load can be clicked again and Open is disabled.
                w.Raise("conIfaceBtnUnload_Click");
                Assert.True(w.Form.conIfaceBtnLoad.Enabled);
                Assert.False(w.Form.conDevBtnOpen.Enabled);
            }
        }

        [Fact]
        public void OpenShowsTheDeviceAndCloseEndsIt()
        {
            using (Window w = new Window())
            {
                w.Open();
                Assert.Contains("Name: J2534 Simulator", w.Form.conDevWLblData.Text);
                // The "\n" checks that Version and Status sit on consecutive lines of the label.
                Assert.Contains("Version: 1.0.0\nStatus: Open", w.Form.conDevWLblData.Text);
                Assert.Contains("Device Firmware Version: 1.0.0", w.Form.conInfoWLblInfo.Text);
                // Opening must leave a nonzero serial number on the device object.
                Assert.NotEqual(0u, w.ML.device.serialNumber);
                // After opening, the physical protocol box lists the device's protocols, with
                // FD_CAN among them.
                List<string> protocols = (List<string>)w.Form.conConCBoProtocolPhys.DataSource;
                Assert.Contains("FD_CAN", protocols);
                Assert.Contains("J1850PWM", protocols);
                // A channel is connected here, so Close also has channel pages to grey out.
                w.Connect(ProtocolId.CAN);
                w.Raise("conDevBtnClose_Click");
                Assert.False(w.ML.device.isOpen);
                Assert.True(w.Form.conDevBtnOpen.Enabled);
                // The channel pages and the voltage page are greyed with the device.
                Assert.False(w.Form.msgsBtnSend.Enabled);
                Assert.False(w.ML.voltTab.pVoltGB.Enabled);
            }
        }

        [Fact]
        public void PrependDashOneOpensThePrefixedName()
        {
            using (Window w = new Window())
            {
                w.Raise("conIfaceBtnLoad_Click");
                // With this box checked, Open uses the name with "J2534-1:" in front, and the
                // device keeps that full name.
                w.Form.conDevCheckBox1PrependDash1.Checked = true;
                w.Raise("conDevBtnOpen_Click");
                Assert.True(w.ML.device.isOpen);
                Assert.Equal("J2534-1:J2534 Simulator", w.ML.device.name);
            }
        }

        [Fact]
        public void OpenWithNothingDiscoveredIsRefusedInTheLog()
        {
            using (Window w = new Window())
            {
                w.Raise("conIfaceBtnLoad_Click");
                // The binding is dropped first because a bound ComboBox refuses direct changes to
                // Items.
                w.Form.conDevCBoDevice.DataSource = null;
                // This text takes the place of a discovered device, and Open must refuse it.
                w.Form.conDevCBoDevice.Items.Add("Plug in device and discover");
                w.Form.conDevCBoDevice.SelectedIndex = 0;
                w.Raise("conDevBtnOpen_Click");
                Assert.False(w.ML.device.isOpen);
                // The refusal shows only in the log, so the last entry is checked.
                Assert.StartsWith("Error: Must have a device connected", Window.LastLog);
            }
        }

        [Fact]
        public void ConnectPhysicalAddsTheChannelEverywhereAndDisconnectRemovesIt()
        {
            using (Window w = new Window().Open())
            {
                string uid = w.Connect(ProtocolId.CAN);
                // The uid is the protocol, the pins packed as 0x060E (6 and 14, as DeviceTests
                // passes them) and the slot the channel takes on the device, here channels[0].
                Assert.Equal("CAN - 0x060E - 0", uid);
                Assert.Contains(uid, (List<string>)w.Form.conConCBoProtocolPhys.DataSource);
                // The uid must reach the connect box, the Messages page's protocol box and the
                // tree of checked protocols.
                Assert.Contains(uid, w.Form.msgsCBoProtocol.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Contains(uid, w.Form.msgsChkProtsTV.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
                // Column 1 of the results grid holds the log text of each entry.
                Assert.Contains("PassThruConnect(CAN - 0x060E - 0) - Physical - OK",
                    w.Form.resultsGVResults.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells[1].Value));
                // Disconnect empties slot 0 and removes the uid from the box, and Send is disabled
                // with no channel left.
                w.Raise("conConBtnDisconnectPhys_Click");
                Assert.Null(w.ML.device.channels[0]);
                Assert.DoesNotContain(uid, (List<string>)w.Form.conConCBoProtocolPhys.DataSource);
                Assert.False(w.Form.msgsBtnSend.Enabled);
            }
        }

        [Fact]
        public void ConnectFdCanSendsTheDataPhaseRate()
        {
            using (Window w = new Window().Open())
            {
                w.Form.conConCBoProtocolPhys.SelectedItem = "FD_CAN";
                // A refused rate leaves no channel on the device to hold the pins.
                w.Form.conConTbDataPhase.Text = "9000000";
                w.Raise("conConBtnConnectPhys_Click");
                Assert.Null(w.ML.device.channels[0]);
                // The second try, at 2000000, also lands in slot 0.
                w.Form.conConTbDataPhase.Text = "2000000";
                w.Raise("conConBtnConnectPhys_Click");
                // Logged searches every entry since this window was made, and LastLog serves as
                // the failure message.
                Assert.True(w.Logged("PassThruConnect(FD_CAN - 0x060E - 0) - Physical - OK"), Window.LastLog);
                J2534ChannelPhysical channel = w.ML.device.channels[0];
                Assert.Equal(2000000u, channel.dataPhaseRate);
                // GetConfig asks the device, so the rate was given to it at connect and not only
                // kept on the channel object.
                Assert.Equal(2000000u, channel.GetConfig(ConfigParamId.FD_CAN_DATA_PHASE_RATE));
            }
        }

        [Fact]
        public void LogicalChannelsConnectOnCanAndDisconnect()
        {
            using (Window w = new Window().Open())
            {
                w.Connect(ProtocolId.CAN);
                // Once CAN is connected, the logical box offers the logical protocols.
                List<string> logical = (List<string>)w.Form.conConCBoProtocolLog.DataSource;
                Assert.Contains("J1939_LOGICAL", logical);
                Assert.Contains("TP2_0_LOGICAL", logical);

                w.Form.conConCBoProtocolLog.SelectedItem = "ISO15765_LOGICAL";
                // With both boxes empty before typing, the local address ends up as five zero
                // bytes, as asserted below.
                w.Form.conConTbLogAddrLoc.Text = "";
                w.Form.conConTbLogAddrRem.Text = "";
                // Each key goes through the box's own handling, which upper-cases hex, so "7e0"
                // becomes "7E0".
                Window.Type(w.Form.conConTbLogAddrRem, "0 0 7e0 0");
                Assert.Equal("0 0 7E0 0", w.Form.conConTbLogAddrRem.Text);
                w.Raise("conConBtnConnectLog_Click");
                // A logical uid ends in its logical slot: 0 here, then 1 and 2 for the next two.
                Assert.True(w.Logged("PassThruConnect(ISO15765_LOGICAL - 0 - 0) - Logical - OK"), Window.LastLog);
                J2534ChannelLogical iso = w.ML.device.channels[0].logicalChannels[0];
                Assert.Equal(new byte[5], iso.localAddr);
                // "0 0 7E0 0" parses to five bytes, with 7E0 split into 0x07 and 0xE0.
                Assert.Equal(new byte[] { 0, 0, 0x07, 0xE0, 0 }, iso.remoteAddr);

                w.Form.conConCBoProtocolLog.SelectedItem = "J1939_LOGICAL";
                w.Raise("conConBtnConnectLog_Click");
                Assert.True(w.Logged("PassThruConnect(J1939_LOGICAL - 0 - 1) - Logical - OK"), Window.LastLog);
                w.Form.conConCBoProtocolLog.SelectedItem = "TP2_0_LOGICAL";
                w.Raise("conConBtnConnectLog_Click");
                Assert.True(w.Logged("PassThruConnect(TP2_0_LOGICAL - 0 - 2) - Logical - OK"), Window.LastLog);

                // Selecting by uid picks the J1939 channel, so Disconnect clears logical slot 1
                // and leaves slot 0.
                w.Form.conConCBoProtocolLog.SelectedItem = "J1939_LOGICAL - 0 - 1";
                w.Raise("conConBtnDisconnectLog_Click");
                Assert.Null(w.ML.device.channels[0].logicalChannels[1]);
                Assert.NotNull(w.ML.device.channels[0].logicalChannels[0]);
            }
        }
    }
}
