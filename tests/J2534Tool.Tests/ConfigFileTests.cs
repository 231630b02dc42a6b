using System.IO;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class ConfigFileTests
    {
        /// <summary>
        /// One path serves every save in these tests; parallel runs are turned off for the
        /// assembly, so two tests never write it at once.
        /// </summary>
        private static readonly string path = Path.Combine(Path.GetTempPath(), "j2534tool-test.cfg");

        /// <summary>File > Save As, then File > Save.</summary>
        private static string SaveFrom(Window w)
        {
            // Deleted before Save As and again before Save, so the returned file can only have
            // been written by File > Save.
            File.Delete(path);
            Window.ChooseFile(() => w.ML.FMnuSaveAs(), path);
            // Save As keeps the chosen path as the device's file name, and File > Save then writes
            // there with no dialog.
            Assert.Equal(path, w.ML.device.fileName);
            File.Delete(path);
            w.ML.FMnuSave();
            return path;
        }

        /// <summary>A fresh program with the driver loaded opens the file.</summary>
        private static Window LoadInto(string file)
        {
            // The outgoing log is a static that outlives the window, so it is emptied to make
            // every message seen after loading come from the file.
            LogMessagesOut.Clear();
            Window w = new Window();
            // The driver is loaded first so that opening the file can reopen the device and
            // reconnect its channels.
            w.Raise("conIfaceBtnLoad_Click");
            Window.ChooseFile(() => w.ML.FMnuOpen(), file);
            return w;
        }

        [Fact]
        public void ASavedSetupLoadsBackIntoTheSameSetup()
        {
            string path;
            // Logical uid for slot 0 on physical channel 1: on channel 0 the same channel reads
            // "ISO15765_LOGICAL - 0 - 0".
            const string iso15765 = "ISO15765_LOGICAL - 1 - 0";
            using (Window w = new Window().Open())
            {
                // J1850PWM connects first and takes slot 0, so CAN lands in slot 1, as checked
                // after reloading.
                w.Connect(ProtocolId.J1850PWM);
                w.Show(w.Form.navFunctMsg);
                w.ML.functMsgTab.functMsgs[0].mod.Text = "6A";
                w.Raise("fctMsgBtnApply_Click");

                string can = w.Connect(ProtocolId.CAN);
                w.EchoAndPassAll();
                w.Form.conConCBoProtocolLog.SelectedItem = "ISO15765_LOGICAL";
                w.Form.conConTbConnFlagsLog.Text = "0x00000001";
                w.Form.conConTbTxFlagsLogLoc.Text = "0x00000040";
                w.Form.conConTbLogAddrLoc.Text = "00 00 07 E0 00";
                w.Form.conConTbLogAddrRem.Text = "00 00 07 E8 00";
                w.Raise("conConBtnConnectLog_Click");

                w.Show(w.Form.navPeriodicMessages);
                w.Form.pMsgsCBoProtocol.SelectedItem = can;
                // Row 2 rather than 0, so reloading must keep the slot index as well as the
                // message.
                PeriodicMessageElt row = w.ML.pMsgsTab.pMesgs[2];
                row.message.Text = "00 00 07 DF 01";
                row.handle.Text = "7";
                row.interval.Text = "1000";
                row.enabled.Checked = true;
                w.Raise("pMsgsBtnApply_Click");

                w.Show(w.Form.navVolt);
                // Pin 12 is set after pin 13, and after reloading only pin 12 holds a set voltage.
                foreach (var (pin, millivolts) in new[] { (13u, "8500"), (12u, "12000") })
                {
                    w.ML.voltTab.pVoltPins.Single(p => p.assignedPinNum == pin).rb.Checked = true;
                    w.ML.voltTab.pVoltsSet.Checked = true;
                    w.ML.voltTab.pVoltSetVoltage.Text = millivolts;
                    w.Raise("voltPrgVBtnSet_Click");
                }

                // Added to the log directly; the comment holds a comma, and it must come back as
                // the same single comment.
                LogMessagesOut.AddMessage(new MessageOutElement(can, "0x00000000", "00 00 07 E0 01", "a, b"));
                // The current channel is a logical one, so restoring the selection must find a
                // logical channel's uid.
                w.Form.pMsgsCBoProtocol.SelectedItem = iso15765;
                path = SaveFrom(w);
            }

            using (Window w = LoadInto(path))
            {
                J2534Device device = w.ML.device;
                Assert.True(device.isOpen);
                Assert.Equal("J1850PWM - 0x020A - 0", device.channels[0].uID);
                Assert.Equal("CAN - 0x060E - 1", device.channels[1].uID);

                J2534ChannelLogical iso = device.channels[1].logicalChannels[0];
                Assert.Equal(ProtocolId.ISO15765_LOGICAL, iso.protocol);
                Assert.Equal(0x1u, iso.flags);
                Assert.Equal(0x40u, iso.localFlags);
                // "00 00 07 E8 00" comes back as the five bytes 0, 0, 0x07, 0xE8, 0.
                Assert.Equal(new byte[] { 0, 0, 7, 0xE8, 0 }, iso.remoteAddr);

                Assert.Equal(FilterDef.PASS_FILTER, device.channels[1].filters[0].filterType);
                Assert.True(device.channels[1].periodicMsgs[2].enabled);
                Assert.Equal(7u, device.channels[1].periodicMsgs[2].msgHandle);
                Assert.Equal(0x6A, device.channels[0].functMsgs.data[0]);
                Assert.Equal(1u, device.channels[1].GetConfig(ConfigParamId.ECHO_PHYSICAL_CHANNEL_TX));
                // Pins are indexed by pin number, not by position in the voltage page.
                Assert.Equal(12000u, device.pins[12].pinVoltage);
                Assert.False(device.pins[13].isSetVoltage);
                Assert.Equal("a, b", LogMessagesOut.MessagesOut.Single().comments);
                Assert.Equal(iso15765, w.Form.pMsgsCBoProtocol.SelectedItem);
                Assert.Equal(iso15765, w.ML.globCurrChannelUID);
            }
        }

        [Fact]
        public void TheFilesLastSectionIsApplied()
        {
            string path;
            using (Window w = new Window().Open())
            {
                w.Connect(ProtocolId.CAN);
                w.SetConfig("ECHO_PHYSICAL_CHANNEL_TX", "1");
                // With the outgoing log empty, no message section follows, so the configuration
                // section is the file's last.
                LogMessagesOut.Clear();
                path = SaveFrom(w);
            }
            // The third line from the end heads the last section, which holds two lines; loading
            // must still apply it.
            Assert.StartsWith("[ConfigurationParameter-P00-01]", File.ReadAllLines(path).Reverse().Skip(2).First());

            using (Window w = LoadInto(path))
            {
                Assert.Equal(1u, w.ML.device.channels[0].GetConfig(ConfigParamId.ECHO_PHYSICAL_CHANNEL_TX));
            }
        }
    }
}
