/*
 * Covers the device pages other than messages: periodic messages, filters, config, the init pages
 * and functional addresses. Each test connects one channel through Connected and edits that page's
 * row objects reached from w.ML. It then raises the page's Apply, Cancel or Clear All handler and
 * checks the device-side state, such as channels[0].periodicMsgs, filters, config values and
 * functMsgs.data. The edited text boxes are checked as well, since Apply rewrites them in
 * normalised form and Cancel restores the last applied values.
 */
using System;
using System.Diagnostics;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Opens the device and connects one channel of the given protocol; unlike the message
        /// tests, it sets no echo or filter.
        /// </summary>
        private static Window Connected(ProtocolId protocol)
        {
            return Window.With(w => w.Open().Connect(protocol));
        }

        /// <summary>
        /// Pumps the window until the log holds count entries or ms milliseconds pass, and returns
        /// the count reached either way.
        /// </summary>
        private static int WaitForMessages(int count, int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (LogMessagesIn.Count() < count && clock.ElapsedMilliseconds < ms) { Window.Pump(); }
            return LogMessagesIn.Count();
        }

        [Fact]
        public void PeriodicMessagesRunAtTheirIntervalUntilClearAll()
        {
            using (Window w = Connected(ProtocolId.CAN))
            {
                // Echo is needed so the periodic frames come back as received messages that can be
                // counted.
                w.EchoAndPassAll();
                w.Show(w.Form.navPeriodicMessages);
                PeriodicMessageElt row = w.ML.pMsgsTab.pMesgs[0];
                // Entered in short form; after Apply the box shows "00 00 07 DF 01 02".
                row.message.Text = "0 0 7df 1 2";
                row.txFlags.Text = "0x00000000";
                row.interval.Text = "20";
                row.handle.Text = "5";
                row.enabled.Checked = true;
                w.Raise("pMsgsBtnApply_Click");
                J2534PeriodicMsg running = w.ML.device.channels[0].periodicMsgs[0];
                Assert.True(running.enabled);
                // A running periodic message has a nonzero id from the device.
                Assert.NotEqual(0u, running.msgId);
                Assert.Equal("00 00 07 DF 01 02", row.message.Text);

                w.Raise("msgsBtnClear_Click");
                // A read timeout of 0 makes the read take only what is already queued.
                w.Form.msgsTbReadTimeout.Text = "0";
                System.Threading.Thread.Sleep(200);
                // At 20 ms, 200 ms yields about ten frames; the 5 to 12 range absorbs timer
                // jitter.
                Assert.InRange(w.ReadOnce().Count, 5, 12);

                row.interval.Text = "999";
                // Cancel puts back the last applied interval, "20", over the unapplied "999".
                w.Raise("pMsgsBtnCancel_Click");
                Assert.Equal("20", row.interval.Text);

                // Clear All leaves the slot null.
                w.Raise("pMsgsBtnClearAll_Click");
                Assert.Null(w.ML.device.channels[0].periodicMsgs[0]);
                w.Raise("msgsBtnClear_Click");
                System.Threading.Thread.Sleep(100);
                w.Raise("msgsBtnClearRX_Click");
                System.Threading.Thread.Sleep(100);
                // Both clears and the waits drain anything queued before the stop took effect, so
                // an empty read shows no frame is still being sent.
                Assert.Empty(w.ReadOnce());
            }
        }

        [Fact]
        public void PeriodicIntervalsOutsideFiveTo65535AreRefused()
        {
            using (Window w = Connected(ProtocolId.CAN))
            {
                w.Show(w.Form.navPeriodicMessages);
                PeriodicMessageElt row = w.ML.pMsgsTab.pMesgs[0];
                row.message.Text = "00 00 07 DF 01";
                // 4 ms lies just below the accepted range of 5 to 65535.
                row.interval.Text = "4";
                row.enabled.Checked = true;
                w.Raise("pMsgsBtnApply_Click");
                Assert.Equal("Interval 4 ms is outside 5 to 65535", Window.LastLog);
                // A refused interval is logged and no periodic message is started.
                Assert.Null(w.ML.device.channels[0].periodicMsgs[0]);
            }
        }

        [Fact]
        public void OnlyWhatTheFiltersPassIsReceived()
        {
            using (Window w = Connected(ProtocolId.CAN))
            {
                w.SetConfig("ECHO_PHYSICAL_CHANNEL_TX", "1");
                w.Form.msgsChkBxPad.Checked = false;
                w.Show(w.Form.navFilters);
                FilterElt pass = w.ML.filterTab.filters[0];
                pass.filterType.SelectedItem = "Pass";
                // An all-FF mask makes the pass filter compare all four leading bytes with the
                // pattern.
                pass.mask.Text = "FF FF FF FF";
                pass.pattern.Text = "00 00 07 E8";
                FilterElt none = w.ML.filterTab.filters[1];
                // A row of type None applies no filter, so its slot gets filter id 0.
                none.filterType.SelectedItem = "None";
                none.mask.Text = "00 00 00 00";
                none.pattern.Text = "00 00 00 00";
                w.Raise("filtBtnApply_Click");
                Assert.Equal(FilterDef.PASS_FILTER, w.ML.device.channels[0].filters[0].filterType);
                Assert.Equal(0u, w.ML.device.channels[0].filters[1].filterId);

                w.Send("00 00 07 E0 01");
                w.Send("00 00 07 E8 02");
                // Of 07 E0 and 07 E8 only the frame matching the pattern passes.
                Assert.Equal("00 00 07 E8 02", w.ReadOnce().Single().data);

                w.Show(w.Form.navFilters);
                pass.mask.Text = "00 00 00 11";
                w.Raise("filtBtnCancel_Click");
                // Cancel restores the applied mask over the unapplied edit.
                Assert.Equal("FF FF FF FF", pass.mask.Text);

                w.Raise("filtBtnClearAll_Click");
                Assert.All(w.ML.device.channels[0].filters, f => Assert.Null(f));
                w.Send("00 00 07 E8 03");
                // With every filter cleared, the frame is still read.
                Assert.Single(w.ReadOnce());
            }
        }

        [Fact]
        public void ConfigShowsReadsSetsAndClears()
        {
            using (Window w = Connected(ProtocolId.ISO9141))
            {
                w.Show(w.Form.navConfig);
                // Only the rows visible for this protocol are taken.
                ConfigParameterElt[] rows = w.ML.configTab.parameters.Where(p => p.name.Visible).ToArray();
                Assert.Equal("10400", rows.Single(r => r.name.Text == "DATA_RATE").val.Text);
                // This row shows "-" instead of a number.
                Assert.Equal("-", rows.Single(r => r.name.Text == "P2_MAX").val.Text);
                w.SetConfig("P1_MAX", "25");
                Assert.True(w.Logged("PassThruIoctl - SET_CONFIG P1_MAX - OK"), Window.LastLog);
                Assert.Equal("25", w.ML.configTab.parameters.Single(r => r.name.Text == "P1_MAX").val.Text);
                // The value shows in the row and is also read back from the device.
                Assert.Equal(25u, w.ML.device.channels[0].GetConfig(ConfigParamId.P1_MAX));
                rows[0].mod.Text = "9600";
                w.Raise("confBtnClear_Click");
                // Clear empties the unapplied entry boxes.
                Assert.Equal("", rows[0].mod.Text);

                string iso = w.ML.globCurrChannelUID;
                w.Connect(ProtocolId.J1850PWM);
                w.Show(w.Form.navConfig);
                // Switches the page back to the ISO9141 channel and types a value there, then
                // switches to the new J1850PWM channel before setting a value.
                w.Form.confCBoProtocol.SelectedItem = iso;
                rows[1].mod.Text = "20";
                w.Form.confCBoProtocol.SelectedItem = "J1850PWM - 0x020A - 1";
                w.SetConfig("NETWORK_LINE", "1");
                // The value set lands on channel index 1, the J1850PWM channel, and NODE_ADDRESS
                // there reads 0xF1.
                Assert.Equal(1u, w.ML.device.channels[1].GetConfig(ConfigParamId.NETWORK_LINE));
                Assert.Equal(0xF1u, w.ML.device.channels[1].GetConfig(ConfigParamId.NODE_ADDRESS));
            }
        }

        [Fact]
        public void FiveBaudInitShowsTheKeyWordsOrTheDevicesError()
        {
            using (Window w = Connected(ProtocolId.ISO9141))
            {
                w.Show(w.Form.navInit);
                w.ML.initTab.eCUAddrTb.Text = "0x33";
                w.Raise("exec5BIBtnExec_Click");
                Assert.Equal("0x08", w.ML.initTab.keyword1Tb.Text);
                Assert.Equal("0x08", w.ML.initTab.keyword2Tb.Text);
                w.ML.initTab.eCUAddrTb.Text = "0x10";
                w.Raise("exec5BIBtnExec_Click");
                Assert.Equal("No ECU answered at address 0x10", Window.LastLog);
            }
        }

        [Fact]
        public void FastInitShowsTheEcusResponse()
        {
            using (Window w = Connected(ProtocolId.ISO14230))
            {
                w.Show(w.Form.navInit);
                w.ML.initTab.msgDataTb.Text = "c1 33 f1 81";
                w.ML.initTab.txFlagsTb.Text = "0x00000000";
                w.ML.initTab.RespReqCB.Checked = true;
                w.Raise("execFIBtnExec_Click");
                Assert.Equal("PassThruIoctl - FAST_INIT", Window.LastLog);
                Assert.Equal("C1 F1 33 C1 ", w.ML.initTab.msgResponseTb.Text);
            }
        }

        [Fact]
        public void FunctionalAddressesAreAddedDeletedRestoredAndCleared()
        {
            using (Window w = Connected(ProtocolId.J1850PWM))
            {
                w.Show(w.Form.navFunctMsg);
                FunctMsgElt first = w.ML.functMsgTab.functMsgs[0], second = w.ML.functMsgTab.functMsgs[1];
                first.mod.Text = "6A";
                second.mod.Text = "6B";
                w.Raise("fctMsgBtnApply_Click");
                Assert.Equal(new byte[] { 0x6A, 0x6B }, w.ML.device.channels[0].functMsgs.data.Take(2));
                Assert.Equal("0x6A", first.addr.Text);

                second.del.Checked = true;
                w.Raise("fctMsgBtnApply_Click");
                Assert.Equal(0, w.ML.device.channels[0].functMsgs.data[1]);

                first.mod.Text = "77";
                w.Raise("fctMsgBtnCancel_Click");
                Assert.Equal("0x6A", first.mod.Text);
                Assert.Equal("0x6A", first.addr.Text);

                w.Raise("fctMsgBtnClearAll_Click");
                Assert.All(w.ML.device.channels[0].functMsgs.data, b => Assert.Equal(0, b));
            }
        }
    }
}
