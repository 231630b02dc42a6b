using System.Linq;
using System.Windows.Forms;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class MenuTests
    {
        private static Window WithCan()
        {
            return Window.With(w =>
            {
                w.Open().Connect(ProtocolId.CAN);
                w.Show(w.Form.navMessages);
                LogMessagesOut.Clear();
            });
        }

        private static void SelectOutRow(Window w, int row)
        {
            Window.Pump();
            w.Form.msgsGVMsgOut.ClearSelection();
            w.Form.msgsGVMsgOut.Rows[row].Selected = true;
        }

        [Fact]
        public void OutgoingMessagesAreAddedWithTheirProtocolsFlagsEditedAndUsed()
        {
            using (Window w = WithCan())
            {
                Window.Modal<FormEditMsg>(() => w.ML.EMenuMsgOutAdd(w.Form.msgsGVMsgOut), edit =>
                {
                    Window.Field<TextBox>(edit, "tbData").Text = "0 0 7e0 3e";
                    Window.Field<TextBox>(edit, "tbTxFlags").Text = "0x00000100";
                    Window.Modal<FormMsgFlags>(() => Window.RaiseOn(edit, "flagsMnuEdit_Click"), flags => Window.RaiseOn(flags, "btnSet_Click"));
                    Window.RaiseOn(edit, "btnOk_Click");
                });
                MessageOutElement added = LogMessagesOut.MessagesOut.Single();
                Assert.Equal("00 00 07 E0 3E", added.data);
                Assert.Equal("0x00000100", added.txFlags);
                Assert.Equal("CAN - 0x060E - 0", added.uID);

                SelectOutRow(w, 0);
                Window.Modal<FormEditMsg>(() => w.ML.EMenuMsgOutEdit(w.Form.msgsGVMsgOut), edit =>
                {
                    Window.Field<TextBox>(edit, "tbData").Text = "00 00 07 E0 3F";
                    Window.RaiseOn(edit, "btnOk_Click");
                });
                Assert.Equal("00 00 07 E0 3F", LogMessagesOut.MessagesOut.Single().data);

                SelectOutRow(w, 0);
                w.ML.EMenuMsgOutSendToScratchpad(w.Form.msgsGVMsgOut);
                Assert.Equal("00 00 07 E0 3F", w.Form.msgsTbMsg.Text);
                Assert.Equal("0x00000100", w.Form.msgsTbTXOutFlags.Text);

                w.ML.EMenuMsgOutMakePM(w.Form.msgsGVMsgOut);
                J2534PeriodicMsg periodic = w.ML.device.channels[0].periodicMsgs[0];
                Assert.Equal("00 00 07 E0 3F", periodic.msg);
                Assert.False(periodic.enabled);

                w.ML.EMenuDelete(w.Form.msgsGVMsgOut);
                Assert.Empty(LogMessagesOut.MessagesOut);
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000000", "00", ""));
                w.ML.EMenuClear(w.Form.msgsGVMsgOut);
                Window.Pump();
                Assert.Empty(w.Form.msgsGVMsgOut.Rows.Cast<DataGridViewRow>());
            }
        }

        [Fact]
        public void TheOutgoingSetIsSavedAndLoadedAsAMessageFile()
        {
            using (Window w = WithCan())
            {
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000000", "00 00 07 E0 01", "first, with a comma"));
                LogMessagesOut.AddMessage(new MessageOutElement("CAN - 0x060E - 0", "0x00000100", "00 00 07 E0 02", "second"));
                Window.Pump();
                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j2534tool-test.msg");
                System.IO.File.Delete(path);
                Window.ChooseFile(() => w.ML.FMnuMsgOutSave(), path);
                w.ML.EMenuClear(w.Form.msgsGVMsgOut);
                Window.ChooseFile(() => w.ML.FMnuMsgOutLoad(), path);
                Assert.Equal(new[] { "first, with a comma", "second" }, LogMessagesOut.MessagesOut.Select(m => m.comments));
                Assert.Equal("0x00000100", LogMessagesOut.MessagesOut[1].txFlags);
            }
        }

        [Fact]
        public void FlagDialogsEditTheirBoxes()
        {
            using (Window w = WithCan())
            {
                w.Form.conConCBoProtocolPhys.SelectedItem = "ISO9141";
                w.Form.conConTbConFlagsPhys.Text = "0x00000000";
                Window.Modal<FormConFlags>(() => w.ML.EMenuFlagsConnect(), d =>
                {
                    Window.Field<TextBox>(d, "tbFlags").Text = "0x00001000";
                    Window.RaiseOn(d, "btnSet_Click");
                });
                Assert.Equal("0x00001000", w.Form.conConTbConFlagsPhys.Text);

                w.Form.conConCBoProtocolPhys.SelectedItem = "CAN - 0x060E - 0";
                w.Form.conConCBoProtocolLog.SelectedItem = "ISO15765_LOGICAL";
                w.Form.conConTbConnFlagsLog.Text = "0x00000000";
                Window.Modal<FormLogConFlags>(() => w.ML.EMenuLogFlagsConnect(), d =>
                {
                    Window.Field<TextBox>(d, "tbFlags").Text = "0x00000001";
                    Window.RaiseOn(d, "btnSet_Click");
                });
                Assert.Equal("0x00000001", w.Form.conConTbConnFlagsLog.Text);

                w.Form.msgsTbTXOutFlags.Text = "0x00000100";
                Window.Modal<FormMsgFlags>(() => w.ML.EMenuFlagsMsg(w.Form.msgsTbTXOutFlags), d => Window.RaiseOn(d, "btnSet_Click"));
                Assert.Equal("0x00000100", w.Form.msgsTbTXOutFlags.Text);
                w.ML.EMenuFlagsClear(w.Form.msgsTbTXOutFlags);
                Assert.Equal("0x00000000", w.Form.msgsTbTXOutFlags.Text);
            }
        }

        [Fact]
        public void TheFlagsMenuOfThePhysicalBoxFollowsThePhysicalProtocolBox()
        {
            using (Window w = new Window().Open())
            {
                w.Show(w.Form.navConnect);
                w.Form.conConTbConFlagsPhys.Text = "0x00000000";
                w.Form.conConTbConFlagsPhys.SelectAll();
                w.ML.flagsMenu.copy.Enabled = false;
                w.ML.FCMenuOpening(w.Form.conConTbConFlagsPhys);
                Assert.True(w.ML.flagsMenu.copy.Enabled);
                Assert.False(w.ML.flagsMenu.setDefault.Visible);
            }
        }

        [Fact]
        public void TheEditMenuWorksOnTheActiveTextBox()
        {
            using (Window w = WithCan())
            {
                TextBox box = w.Form.msgsTbMsg;
                box.Text = "01 02";
                w.Form.ActiveControl = box;
                box.SelectAll();
                w.Raise("eMnuCopy_Click");
                Assert.Equal("01 02", Clipboard.GetText());
                w.Raise("eMnuCut_Click");
                Assert.Equal("", box.Text);
                w.Raise("eMnuPaste_Click");
                Assert.Equal("01 02", box.Text);
                box.Select(0, 3);
                w.Raise("eMnuDelete_Click");
                Assert.Equal("02", box.Text);
                w.Raise("eMnuSelectAll_Click");
                Assert.Equal(2, box.SelectionLength);
                w.Raise("eMnuClear_Click");
                Assert.Equal("", box.Text);
            }
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            using (Window w = new Window())
            {
                string about = null;
                Window.Modal<FormSplash>(() => w.Raise("hMnuAbout_Click"), d => about = d.lblName.Text);
                Assert.Contains("J2534-1 Tool", about);
                Assert.Contains("Version 1.0.0.0", about);
            }
        }
    }
}
