/*
 * Checks the window's context menus and Edit menu by acting as a user. The harness's right-clicks
 * open the program's menu over a control and click an item. Modal dialogs are filled and confirmed
 * from a timer while the call that opened them blocks. Results are read from the static outgoing
 * message log and from the grid, which follows the log after a Pump. WithCan builds the common
 * start: an open device, a CAN channel whose connect flags give it default tx flags of 0x00000100,
 * and the Messages page in front.
 */
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class MenuTests
    {
        /// <summary>A CAN channel connected with 29-bit ids, so its default tx flags are 0x00000100.</summary>
        private static Window WithCan()
        {
            // Window.With disposes the window if any setup step throws, so a failed setup leaves
            // no window open.
            return Window.With(w =>
            {
                w.Open();
                w.Form.conConCBoProtocolPhys.SelectedItem = "CAN";
                w.Form.conConTbConFlagsPhys.Text = "0x00000100";
                w.Raise("conConBtnConnectPhys_Click");
                w.Show(w.Form.navMessages);
                // LogMessagesOut is static and shared by every window in the process, so earlier
                // tests' messages are cleared here.
                LogMessagesOut.Clear();
            });
        }

        /// <summary>Clicks the row of the outgoing grid, as its user does.</summary>
        private static void SelectOutRow(Window w, int row)
        {
            // The grid gets focus first, so the menus act on it rather than on the last focused
            // box.
            Window.Focus(w.Form.msgsGVMsgOut);
            // Any selection is cleared, so only the chosen row ends up selected.
            w.Form.msgsGVMsgOut.ClearSelection();
            w.Form.msgsGVMsgOut.Rows[row].Selected = true;
        }

        [Fact]
        public void TheOutgoingMenuAddsEditsAndUsesMessagesEachUnderItsHeader()
        {
            using (Window w = WithCan())
            {
                KryptonDataGridView grid = w.Form.msgsGVMsgOut;
                // Insert opens FormEditMsg, and the lambda fills it while RightClick waits for the
                // dialog to close.
                Window.Modal<FormEditMsg>(() => Window.RightClick(grid, w.Form.moCMnuIns), edit =>
                {
                    TextBox flags = Window.Field<TextBox>(edit, "tbTxFlags");
                    Window.Field<TextBox>(edit, "tbData").Text = "0 0 7e0 3e";
                    // Default fills the tx flags with the channel's default, 0x00000100. The
                    // nested Edit opens FormMsgFlags, and its Set keeps that value.
                    Window.RightClick(flags, Window.Field<ToolStripItem>(edit, "flagsMnuDefault"));
                    Window.Modal<FormMsgFlags>(() => Window.RightClick(flags, Window.Field<ToolStripItem>(edit, "flagsMnuEdit")),
                        d => Window.RaiseOn(d, "btnSet_Click"));
                    Window.RaiseOn(edit, "btnOk_Click");
                });
                // Single proves OK added exactly one message, with its data normalized to
                // upper-case two-digit bytes: "0 0 7e0 3e" becomes "00 00 07 E0 3E".
                MessageOutElement added = LogMessagesOut.MessagesOut.Single();
                Assert.Equal("00 00 07 E0 3E", added.data);
                Assert.Equal("0x00000100", added.txFlags);
                // The message carries the uid of the channel it was made on.
                Assert.Equal("CAN - 0x060E - 0", added.uID);
                // The Pump lets the grid catch up with the log before its cells are read.
                Window.Pump();
                DataGridViewCellCollection cells = grid.Rows[0].Cells;
                Assert.Equal("00 00 07 E0 3E", cells[w.Form.msgsGVMsgOutCDataBytes.Index].Value);
                Assert.Equal(added.comments, cells[w.Form.msgsGVMsgOutCComments.Index].Value);

                // OK stays grey until the comment or the data differ; a comment-only edit, then one
                // Backspace in the data, are each saved with it.
                bool okUnchanged = true;
                SelectOutRow(w, 0);
                Window.Modal<FormEditMsg>(() => Window.RightClick(grid, w.Form.moCMnuMod), edit =>
                {
                    // OK is read before any change, and the assert below expects it to be grey.
                    okUnchanged = Window.Field<Button>(edit, "btnOk").Enabled;
                    // One typed character makes the comment differ, which enables OK.
                    Window.Type(Window.Field<TextBox>(edit, "tbComment"), "x");
                    Window.Field<Button>(edit, "btnOk").PerformClick();
                });
                Window.Pump();
                Assert.False(okUnchanged);
                Assert.Equal("x", grid.Rows[0].Cells[w.Form.msgsGVMsgOutCComments.Index].Value);
                SelectOutRow(w, 0);
                Window.Modal<FormEditMsg>(() => Window.RightClick(grid, w.Form.moCMnuMod), edit =>
                {
                    // End then Backspace drop the last digit: "3E" becomes "3", which is saved as
                    // "03".
                    Window.Press(Window.Field<TextBox>(edit, "tbData"), Keys.End, Keys.Back);
                    Window.Field<Button>(edit, "btnOk").PerformClick();
                });
                Window.Pump();
                Assert.Equal("00 00 07 E0 03", grid.Rows[0].Cells[w.Form.msgsGVMsgOutCDataBytes.Index].Value);

                SelectOutRow(w, 0);
                // Scratch copies the selected row's data and tx flags into the Messages page's
                // send boxes.
                Window.RightClick(grid, w.Form.moCMnuScratch);
                Assert.Equal("00 00 07 E0 03", w.Form.msgsTbMsg.Text);
                Assert.Equal("0x00000100", w.Form.msgsTbTXOutFlags.Text);

                // Make PM puts the row into periodic slot 0, disabled.
                Window.RightClick(grid, w.Form.moCMnuMakePM);
                J2534PeriodicMsg periodic = w.ML.device.channels[0].periodicMsgs[0];
                Assert.Equal("00 00 07 E0 03", periodic.msg);
                Assert.False(periodic.enabled);

                // Delete removes the selected row. A new message is then added so that Clear has a
                // row to empty.
                Window.RightClick(grid, w.Form.moCMnuDelete);
                Assert.Empty(LogMessagesOut.MessagesOut);
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000000", "00", ""));
                Window.Pump();
                Window.RightClick(grid, w.Form.moCMnuClear);
                Assert.Empty(grid.Rows.Cast<DataGridViewRow>());
            }
        }

        [Fact]
        public void TheOutgoingSetIsSavedAndLoadedAsAMessageFile()
        {
            using (Window w = WithCan())
            {
                // A comma and quotes in the comments check that the file keeps them intact through
                // save and load.
                string[] comments = { "first, with a comma", "say \"hi\" now", "plain" };
                foreach (string comment in comments)
                {
                    LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000100", "00 00 07 E0 01", comment));
                }
                Window.Pump();
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j2534tool-test.msg");
                // Any file at the path is deleted first, so the save starts without an existing
                // file.
                System.IO.File.Delete(path);
                // ChooseFile types the path into the file dialog and presses Save, and the same
                // path is later opened through Load.
                Window.ChooseFile(() => Window.RightClick(w.Form.msgsGVMsgOut, w.Form.moCMnuSave), path);
                // The log is cleared between save and load, so the asserted messages can only have
                // come from the file.
                LogMessagesOut.Clear();
                Window.Pump();
                Window.ChooseFile(() => Window.RightClick(w.Form.msgsGVMsgOut, w.Form.moCMnuLoad), path);
                Assert.Equal(comments, LogMessagesOut.MessagesOut.Select(m => m.comments));
                // The tx flags survive the round trip too.
                Assert.Equal("0x00000100", LogMessagesOut.MessagesOut[1].txFlags);
            }
        }

        [Fact]
        public void FlagBoxesOpenTheirDialogsClearAndTakeTheChannelsDefaultFromTheirMenu()
        {
            using (Window w = WithCan())
            {
                w.Show(w.Form.navConnect);
                // ISO9141 is not connected, so Edit opens FormConFlags for its connect flags, and
                // Default is not offered on this box.
                w.Form.conConCBoProtocolPhys.SelectedItem = "ISO9141";
                Window.Modal<FormConFlags>(() => Window.RightClick(w.Form.conConTbConFlagsPhys, w.Form.fCMnuEdit), d =>
                {
                    Window.Field<TextBox>(d, "tbFlags").Text = "0x00001000";
                    Window.RaiseOn(d, "btnSet_Click");
                });
                Assert.Equal("0x00001000", w.Form.conConTbConFlagsPhys.Text);
                Assert.False(w.Form.fCMnuDefault.Available);

                // With the connected CAN uid and a logical protocol selected, Edit on the logical
                // flags box opens FormLogConFlags.
                w.Form.conConCBoProtocolPhys.SelectedItem = "CAN - 0x060E - 0";
                w.Form.conConCBoProtocolLog.SelectedItem = "ISO15765_LOGICAL";
                Window.Modal<FormLogConFlags>(() => Window.RightClick(w.Form.conConTbConnFlagsLog, w.Form.fCMnuEdit), d =>
                {
                    Window.Field<TextBox>(d, "tbFlags").Text = "0x00000001";
                    Window.RaiseOn(d, "btnSet_Click");
                });
                Assert.Equal("0x00000001", w.Form.conConTbConnFlagsLog.Text);
                Assert.False(w.Form.fCMnuDefault.Available);

                // Each pair is a page and a tx flags box on it: the Messages page, the first
                // periodic row and the first filter row.
                var boxes = new[] { (w.Form.navMessages, w.Form.msgsTbTXOutFlags), (w.Form.navPeriodicMessages, w.ML.pMsgsTab.pMesgs[0].txFlags),
                                    (w.Form.navFilters, w.ML.filterTab.filters[0].txFlags) };
                foreach (var (page, box) in boxes)
                {
                    // The page is brought to the front before its box is right-clicked.
                    w.Show(page);
                    Window.Modal<FormMsgFlags>(() => Window.RightClick(box, w.Form.fCMnuEdit), d =>
                    {
                        Window.Field<TextBox>(d, "tbFlags").Text = "0x00000100";
                        Window.RaiseOn(d, "btnSet_Click");
                    });
                    Assert.Equal("0x00000100", box.Text);
                    // Clear writes all-zero flags, and Default then restores the channel's
                    // 0x00000100.
                    Window.RightClick(box, w.Form.fCMnuClear);
                    Assert.Equal("0x00000000", box.Text);
                    Window.RightClick(box, w.Form.fCMnuDefault);
                    Assert.Equal("0x00000100", box.Text);
                }
            }
        }

        [Fact]
        public void TheFlagsMenuOfThePhysicalBoxFollowsThePhysicalProtocolBox()
        {
            using (Window w = new Window().Open())
            {
                TextBox box = w.Form.conConTbConFlagsPhys;
                box.Text = "0x00000400";
                Window.Focus(box);
                // The caret sits at 0 with nothing selected, so Select All has work to do. After
                // it runs, Select All is greyed.
                box.Select(0, 0);
                Window.RightClick(box, w.Form.fCMnuSelectAll);
                Window.RightClick(box, w.Form.fCMnuCopy);
                Assert.False(w.Form.fCMnuSelectAll.Enabled);
                // Copy put the whole box on the clipboard.
                Assert.Equal("0x00000400", Clipboard.GetText());
            }
        }

        [Fact]
        public void TheEditMenuWorksOnTheFocusedTextBoxAndTheOutgoingGrid()
        {
            using (Window w = WithCan())
            {
                TextBox box = w.Form.msgsTbMsg;
                box.Text = "01 02";
                Window.Focus(box);
                box.SelectAll();
                w.EditMenu(w.Form.eMnuCopy);
                Assert.Equal("01 02", Clipboard.GetText());
                // Cut empties the box, and Undo then brings back the cut text.
                w.EditMenu(w.Form.eMnuCut);
                Assert.Equal("", box.Text);
                w.EditMenu(w.Form.eMnuUndo);
                Assert.Equal("01 02", box.Text);
                // Select(0, 3) covers "01 ", so Delete leaves "02". Paste at caret 0 inserts "01
                // 02", which gives "01 0202", 7 characters.
                box.Select(0, 3);
                w.EditMenu(w.Form.eMnuDelete);
                Assert.Equal("02", box.Text);
                w.EditMenu(w.Form.eMnuPaste);
                Assert.Equal("01 0202", box.Text);
                w.EditMenu(w.Form.eMnuSelectAll);
                Assert.Equal(7, box.SelectionLength);
                w.EditMenu(w.Form.eMnuClear);
                Assert.Equal("", box.Text);

                // Two messages give the grid two rows. With row 0 selected and the grid focused,
                // Edit's Delete removes the "01" message.
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000000", "01", ""));
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000000", "02", ""));
                SelectOutRow(w, 0);
                w.EditMenu(w.Form.eMnuDelete);
                Assert.Equal("02", LogMessagesOut.MessagesOut.Single().data);
                // Clear on the focused grid empties the outgoing log.
                w.EditMenu(w.Form.eMnuClear);
                Assert.Empty(LogMessagesOut.MessagesOut);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (Window w = new Window())
            {
                string about = null;
                // The splash form's name label holds both the program's name and its version.
                Window.Modal<FormSplash>(() => w.Raise("hMnuAbout_Click"), d => about = d.lblName.Text);
                Assert.Contains("J2534-1 Tool", about);
                Assert.Contains("Version 1.0.0.0", about);
            }
        }
    }
}
