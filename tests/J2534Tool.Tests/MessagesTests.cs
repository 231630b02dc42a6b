/*
 * Exercises the main window's message page end to end against a connected device that echoes what
 * it sends. Each test builds its window through Echoing, then sends frames, reads them back, and
 * checks what lands in the received-messages grid, the log, saved files, the clipboard and the
 * menus. LogMessagesIn is a static store of received entries, and counts are checked both on it
 * and on the grid rows. That store outlives one window, so Echoing clears it through the Clear
 * button before any test body runs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class MessagesTests
    {
        /// <summary>
        /// Gives each test the same starting point: device open, one channel connected, echo and
        /// pass-all set, and the grid and log emptied. Padding is switched off so data compares
        /// byte for byte with what was sent. The protocol defaults to CAN, whose channel name in
        /// the assertions is "CAN - 0x060E - 0".
        /// </summary>
        private static Window Echoing(ProtocolId protocol = ProtocolId.CAN)
        {
            return Window.With(w =>
            {
                w.Open().Connect(protocol);
                w.EchoAndPassAll();
                w.Raise("msgsBtnClear_Click");
                w.Form.msgsChkBxPad.Checked = false;
            });
        }

        [Fact]
        public void ASentMessageIsReadBackIntoTheGrid()
        {
            using (Window w = Echoing())
            {
                // The handle typed here is the one the row reports back, so a mismatch shows the
                // handle box is not read at send time.
                w.Form.msgsTbMsgHandle.Text = "7";
                // Shows the input in short hex form; the send box itself is checked below to hold
                // the normalised form "00 00 07 E0 02 10 03".
                w.Send("0 0 7e0 02 10 03");
                MessageInElement row = w.ReadOnce().Single();
                Assert.Equal("00 00 07 E0 02 10 03", w.Form.msgsTbMsg.Text);
                Assert.Equal("00 00 07 E0 02 10 03", row.data);
                Assert.Equal("CAN - 0x060E - 0", row.prot);
                // With echo on, the read-back row carries status 0x00000001, with only bit 0 set.
                Assert.Equal("0x00000001", row.rxStatus);
                Assert.Equal("7", row.handle);
                Assert.Single(w.Form.msgsGVMsgIn.Rows.Cast<DataGridViewRow>());
                // The timestamp is checked only for its shape: two decimal numbers joined by ", ".
                Assert.Matches(@"^\d+, \d+$", row.timestamp);
                // The status label is only checked after Window.Pump, and the assertion relies on
                // that step having run.
                Window.Pump();
                Assert.StartsWith("In: ", w.Form.globalLblMsgStatus.Text);
            }
        }

        [Fact]
        public void TheTenThousandthMessageTrimsTheGridToTheNewest7500()
        {
            using (Window w = Echoing())
            {
                // Sends 10001 messages straight into the log, skipping the device, so the trim
                // rule is tested without a device round trip.
                for (int i = 1; i <= 10001; i++)
                {
                    // Each payload is the loop counter as eight hex digits. For example i = 10001
                    // gives "00002711", which is the bytes 00 00 27 11.
                    LogMessagesIn.AddMessage(J2534Device.CreatePTMsgFromString(ProtocolId.CAN, 0, 0, i.ToString("X8")), w.ML.globCurrChannelUID);
                }
                Window.Pump();
                DataGridView grid = w.Form.msgsGVMsgIn;
                // Reaching 10000 rows trims the grid to the newest 7500; the 10001st message then
                // adds one row, giving 7501.
                Assert.Equal(7501, grid.Rows.Count);
                // The last row (index 7500) holds the newest message, 10001 = 0x2711. Cell 5 is
                // the data column.
                Assert.Equal("00 00 27 11", grid.Rows[7500].Cells[5].Value);
            }
        }

        [Fact]
        public void SaveAllAndSaveSelectedWriteTheReceivedRows()
        {
            using (Window w = Echoing())
            {
                w.Send("00 00 07 E0 01");
                w.Send("00 00 07 E0 02");
                // A single read collects both echoed frames.
                w.ReadOnce();
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j2534tool-test.in");
                System.IO.File.Delete(path);
                Window.ChooseFile(() => w.ML.FMnuMsgInSaveAll(), path);
                string[] lines = System.IO.File.ReadAllLines(path);
                Assert.Equal(2, lines.Length);
                // Saved lines end with channel name, status and data, with no handle field between
                // status and data; the copy-line text below does include one.
                Assert.EndsWith(",CAN - 0x060E - 0,0x00000001,00 00 07 E0 02", lines[1]);

                w.Form.msgsGVMsgIn.ClearSelection();
                // Row 0 is the first frame sent, so Save Selected must write exactly that one
                // line.
                w.Form.msgsGVMsgIn.Rows[0].Selected = true;
                System.IO.File.Delete(path);
                Window.ChooseFile(() => w.ML.FMnuMsgInSaveSel(), path);
                Assert.EndsWith("00 00 07 E0 01", System.IO.File.ReadAllLines(path).Single());
            }
        }

        [Fact]
        public void TheCanPadBoxPadsToTwelveBytes()
        {
            using (Window w = Echoing())
            {
                w.Form.msgsChkBxPad.Checked = true;
                w.Send("00 00 07 E0 01");
                // Five bytes in become twelve out: seven zero bytes are appended.
                Assert.Equal("00 00 07 E0 01 00 00 00 00 00 00 00", w.ReadOnce().Single().data);
            }
        }

        [Fact]
        public void StartReadsAtTheRateUntilStop()
        {
            using (Window w = Echoing())
            {
                // The rate is in milliseconds; the Start button becomes a Stop toggle while timed
                // reading runs.
                w.Form.msgsTbRate.Text = "20";
                w.Raise("msgsBtnStart_Click", w.Form.msgsBtnStart);
                Assert.Equal("Stop", w.Form.msgsBtnStart.Text);
                w.Send("00 00 07 E0 01");
                Stopwatch clock = Stopwatch.StartNew();
                // Polls for at most three seconds instead of sleeping a fixed time, so a slow
                // timer does not fail the test.
                while (LogMessagesIn.Count() == 0 && clock.ElapsedMilliseconds < 3000) { Window.Pump(); }
                Assert.Equal(1, LogMessagesIn.Count());
                w.Raise("msgsBtnStart_Click", w.Form.msgsBtnStart);
                Assert.Equal("Start", w.Form.msgsBtnStart.Text);
                // This frame is sent after Stop, and the count must stay at 1 after 200 ms, which
                // shows the timer no longer reads.
                w.Send("00 00 07 E0 02");
                System.Threading.Thread.Sleep(200);
                Window.Pump();
                Assert.Equal(1, LogMessagesIn.Count());
            }
        }

        [Fact]
        public void OnlyTickedChannelsAreRead()
        {
            using (Window w = Echoing())
            {
                w.Send("00 00 07 E0 01");
                // Unticking the first node in the channel tree excludes that channel from reads.
                w.Form.msgsChkProtsTV.Nodes[0].Checked = false;
                Window.Pump();
                Assert.Empty(w.ReadOnce());
                w.Form.msgsChkProtsTV.Nodes[0].Checked = true;
                Window.Pump();
                // The frame was not lost while the channel was unticked; re-ticking reads it.
                Assert.Single(w.ReadOnce());
            }
        }

        [Fact]
        public void ClearRxQueueDropsWhatWasReceivedAndClearEmptiesTheGrid()
        {
            using (Window w = Echoing())
            {
                w.Send("00 00 07 E0 01");
                // Clearing the receive queue drops the echoed frame before any read.
                w.Raise("msgsBtnClearRX_Click");
                Assert.Empty(w.ReadOnce());
                w.Raise("msgsBtnClearTX_Click");
                w.Send("00 00 07 E0 02");
                // The transmit-queue clear does not stop new sends; this frame still echoes back.
                Assert.Single(w.ReadOnce());
                w.Raise("msgsBtnClear_Click");
                // Clear empties both the log and the grid.
                Assert.Equal(0, LogMessagesIn.Count());
                Assert.Empty(w.Form.msgsGVMsgIn.Rows.Cast<DataGridViewRow>());
            }
        }

        [Fact]
        public void PassThruSelectTicksTheChannelsHoldingMessages()
        {
            using (Window w = Echoing())
            {
                w.Send("00 00 07 E0 01");
                // Adds a second channel with no traffic, so the select dialog has one channel with
                // messages and one without.
                w.Connect(ProtocolId.J1850VPW);
                using (FormPTSelect select = new FormPTSelect { jDevice = w.ML.device })
                {
                    select.Show();
                    Window.Pump();
                    CheckedListBox channels = Window.Field<CheckedListBox>(select, "clbChannels");
                    Assert.Equal(2, channels.Items.Count);
                    channels.SetItemChecked(0, true);
                    channels.SetItemChecked(1, true);
                    Window.RaiseOn(select, "btnRun_Click");
                    // After Run only the CAN channel stays checked, because it alone holds a
                    // message.
                    Assert.Equal(new[] { "CAN - 0x060E - 0" }, channels.CheckedItems.Cast<object>().Select(i => i.ToString()));
                }
            }
        }

        [Fact]
        public void TheReceivedMessageMenuAndTheEditMenuTakeTheRowsColumns()
        {
            using (Window w = Echoing())
            {
                w.Send("00 00 07 E0 01 02");
                w.Send("00 00 07 E0 03");
                w.ReadOnce();
                DataGridView grid = w.Form.msgsGVMsgIn;
                Window.Focus(grid);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Make Filter takes the selected row's data as the pattern.
                Window.RightClick(grid, w.Form.miCMnuMakeFilter);
                // In this setup the new filter lands at index 1 of the first channel's filters,
                // with type NONE.
                J2534Filter filter = w.ML.device.channels[0].filters[1];
                Assert.Equal("00 00 07 E0 01 02", filter.pattern);
                Assert.Equal(FilterDef.NONE, filter.filterType);
                bool txMsgType = false;
                Window.Modal<FormRxStatus>(() => Window.RightClick(grid, w.Form.miCMnuRxStatus),
                    d => txMsgType = Window.Field<CheckBox>(d, "chkBx00").Checked);
                // Status 0x00000001 has bit 0 set, and the dialog's first box shows it ticked.
                Assert.True(txMsgType);
                Window.RightClick(grid, w.Form.miCMnuCopyData);
                Assert.Equal("00 00 07 E0 01 02", Clipboard.GetText());
                Window.RightClick(grid, w.Form.miCMnuCopyLine);
                // Copy Line holds time, channel name, status, a handle field of 0 and the data,
                // and ends with a newline.
                Assert.EndsWith(",CAN - 0x060E - 0,0x00000001,0,00 00 07 E0 01 02" + Environment.NewLine, Clipboard.GetText());

                // After Select All, Copy Line on the edit menu ends with the last row, which is
                // the frame "00 00 07 E0 03".
                w.EditMenu(w.Form.eMnuSelectAll);
                w.EditMenu(w.Form.eMnuMsgInCopyLine);
                Assert.EndsWith(",00 00 07 E0 03" + Environment.NewLine, Clipboard.GetText());
                w.EditMenu(w.Form.eMnuClear);
                Assert.Empty(LogMessagesIn.GetAllEntries());
            }
        }

        [Fact]
        public void AMessageOfADisconnectedLogicalChannelKeepsItsMenu()
        {
            using (Window w = Echoing())
            {
                // Connects an ISO15765_LOGICAL channel on the connected CAN channel; it needs its
                // own pass-all filter from the filters page before it receives anything.
                w.Form.conConCBoProtocolLog.SelectedItem = "ISO15765_LOGICAL";
                w.Raise("conConBtnConnectLog_Click");
                w.Show(w.Form.navFilters);
                w.Raise("filtBtnCreatePassAll_Click");
                w.Raise("filtBtnApply_Click");
                w.Send("00 00 07 E0 01");
                // The newest row is the logical channel's copy, named by protocol, physical slot
                // and logical slot.
                Assert.Equal("ISO15765_LOGICAL - 0 - 0", w.ReadOnce().Last().prot);
                w.Form.conConCBoProtocolPhys.SelectedItem = "CAN - 0x060E - 0";
                // Disconnects the CAN channel that carried the logical channel.
                w.Raise("conConBtnDisconnectPhys_Click");
                DataGridView grid = w.Form.msgsGVMsgIn;
                Window.Focus(grid);
                grid.ClearSelection();
                grid.Rows[grid.Rows.Count - 1].Selected = true;
                Window.RightClick(grid, w.Form.miCMnuCopyData);
                // Once its channel is gone, the row's Make Filter item is disabled, but Copy Data
                // still works from the stored row.
                Assert.False(w.Form.miCMnuMakeFilter.Enabled);
                Assert.Equal("00 00 07 E0 01", Clipboard.GetText());
            }
        }
    }
}
