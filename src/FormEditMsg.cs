/*
 * Dialog that lets the user edit one message: its protocol channel, Tx flags, data bytes and
 * comment. The caller sets jDevice, and optionally msg, comment, uID and txFlags, before showing
 * the form. Load lists the uID of every non-null physical channel, each followed by its non-null
 * logical channels, and copies the fields into the text boxes. OK writes the edited values back
 * into those same public fields and sets editMsg; Cancel closes and leaves them untouched. A
 * context menu on the flags box offers clipboard actions, a separate flags dialog, clearing and
 * the channel's default flags.
 */
using System;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace J2534_1Tool_0500
{
    public class FormEditMsg : Form
    {
        internal J2534Device jDevice;
        public string msg = "";
        public string comment = "";
        public string uID = "";
        public string txFlags = "";
        /// <summary>
        /// Stays false unless OK is clicked, so it tells OK apart from Cancel or closing the
        /// window.
        /// </summary>
        public bool editMsg;
        /// <summary>
        /// True while Load fills and selects the combo, so cboProt_SelectedIndexChanged skips
        /// UpdateButtons during setup.
        /// </summary>
        private bool bCheckByCode;

        private IContainer components;
        private KryptonComboBox cboProt;
        private KryptonTextBox tbTxFlags;
        private KryptonTextBox tbData;
        private KryptonButton btnPopMenu;
        private KryptonButton btnOk;
        private KryptonButton btnCancel;
        private KryptonTextBox tbComment;
        private KryptonLabel lblComment;
        private KryptonLabel lblProt;
        private KryptonLabel lblTxFlags;
        private KryptonLabel lblData;
        private ContextMenuStrip flagsMnu;
        private ToolStripMenuItem flagsMnuUndo;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem flagsMnuCut;
        private ToolStripMenuItem flagsMnuCopy;
        private ToolStripMenuItem flagsMnuPaste;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem flagsMnuSelAll;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem flagsMnuEdit;
        private ToolStripMenuItem flagsMnuClear;
        private ToolStripMenuItem flagsMnuDefault;

        public FormEditMsg()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
        }

        private void FormEditMsg_Load(object sender, EventArgs e)
        {
            // With no device there are no channels to list, and the menu handlers call
            // jDevice.GetChannel.
            if (jDevice == null)
            {
                Close();
                return;
            }
            if (comment == "")
            {
                comment = "Comment";
            }
            // An empty flags string becomes "0x00000000", the same text Clear Flags writes.
            if (txFlags == "")
            {
                txFlags = "0x00000000";
            }

            bCheckByCode = true;
            foreach (J2534ChannelPhysical this_PhysicalChannel in jDevice.channels)
            {
                if (this_PhysicalChannel != null)
                {
                    cboProt.Items.Add(this_PhysicalChannel.uID);
                    foreach (J2534ChannelLogical this_LogicalChannel in this_PhysicalChannel.logicalChannels)
                    {
                        if (this_LogicalChannel != null)
                        {
                            cboProt.Items.Add(this_LogicalChannel.uID);
                        }
                    }
                }
            }
            // The first entry is selected so that a channel is chosen even when the caller's uID
            // is not listed.
            if (cboProt.Items.Count > 0)
            {
                cboProt.SelectedIndex = 0;
            }
            bCheckByCode = false;

            if (cboProt.Items.Count >= 0)
            {
                tbComment.Text = comment;
                tbData.Text = msg;
                tbTxFlags.Text = txFlags;

                // The caller's uID is selected only if it is one of the listed channels; otherwise
                // the first entry stays selected.
                if (cboProt.Items.Contains(uID))
                {
                    cboProt.SelectedItem = uID;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The data text is normalised through CleanByteString, but the flags and comment are
            // stored exactly as typed. If the combo is empty, SelectedItem is null, so uID becomes
            // null.
            msg = TextCleanup.CleanByteString(tbData.Text);
            comment = tbComment.Text;
            txFlags = tbTxFlags.Text;
            uID = (string)cboProt.SelectedItem;
            editMsg = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboProt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bCheckByCode) { return; }
            UpdateButtons();
        }

        private void tb_hexField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the text left of the caret is passed. AddToHexField judges the key against what
            // precedes it, and the char it returns replaces the one that gets inserted.
            string inTxt = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(inTxt, e.KeyChar);
            // This runs before the key reaches the box. UpdateButtons compares only the comment
            // and data, so a change to the flags alone does not change OK's state.
            UpdateButtons();
        }

        private void tb_hexOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = TextCleanup.HexOnly(e.KeyChar, true);
        }

        private void tb_TextChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }
        
        /// <summary>
        /// OK is enabled only while tbComment or tbData differs from the values loaded into the
        /// fields. For example, with msg "01 02", typing "01 02 03" enables OK, and deleting back
        /// to "01 02" disables it again.
        /// </summary>
        private void UpdateButtons()
        {
            bool bEnable = false;

            if (tbComment.Text != comment) { bEnable = true; }
            if (tbData.Text != msg) { bEnable = true; }
            btnCancel.Enabled = true;
            btnOk.Enabled = bEnable;
        }

        private void btnPopMenu_Click(object sender, EventArgs e)
        {
            ShowMenu();
        }

        private void ShowMenu()
        {
            SetFlagsMnu();
            flagsMnu.Show();
        }

        /// <summary>
        /// Both ShowMenu and the menu's Opening event call this, so item states reflect the text
        /// box at the moment the menu appears.
        /// </summary>
        private void SetFlagsMnu()
        {
            J2534Channel this_Channel = jDevice.GetChannel((string)cboProt.SelectedItem);
            int selected = tbTxFlags.SelectionLength;
            int textLen = tbTxFlags.TextLength;

            flagsMnuPaste.Enabled = Clipboard.ContainsText();
            flagsMnuCut.Enabled = selected > 0;
            flagsMnuCopy.Enabled = selected > 0;
            flagsMnuUndo.Enabled = tbTxFlags.CanUndo;
            // Select All is disabled once the whole text is selected, for example 10 of 10
            // characters.
            flagsMnuSelAll.Enabled = selected < textLen;

            // Set Default Flags is shown only when the selected channel resolves and its
            // defaultFlags is nonzero.
            if (this_Channel != null && this_Channel.defaultFlags != 0)
            {
                flagsMnuDefault.Visible = true;
            }
            else
            {
                flagsMnuDefault.Visible = false;
            }
        }

        private void flagsMnu_Opening(object sender, CancelEventArgs e)
        {
            SetFlagsMnu();
        }
        
        private void flagsMnuUndo_Click(object sender, EventArgs e)
        {
            tbTxFlags.Undo();
            // Clearing the undo buffer after undoing leaves CanUndo false, so the Undo item is
            // disabled until the next edit.
            tbTxFlags.ClearUndo();
        }

        private void flagsMnuCut_Click(object sender, EventArgs e)
        {
            tbTxFlags.Cut();
        }

        private void flagsMnuCopy_Click(object sender, EventArgs e)
        {
            tbTxFlags.Copy();
        }

        private void flagsMnuPaste_Click(object sender, EventArgs e)
        {
            tbTxFlags.Paste();
        }

        private void flagsMnuSelAll_Click(object sender, EventArgs e)
        {
            tbTxFlags.SelectAll();
        }

        private void flagsMnuEdit_Click(object sender, EventArgs e)
        {
            FormMsgFlags FormMsgFlags = new FormMsgFlags();
            // The flags text is converted to a number for FormMsgFlags and back to text only if
            // that dialog reports an edit.
            FormMsgFlags.flags = TextCleanup.TextToFlags(tbTxFlags.Text);
            FormMsgFlags.prot_MF = J2534Protocols.GetProt((string)cboProt.SelectedItem);
            FormMsgFlags.ShowDialog(this);

            if (FormMsgFlags.editFlags)
            {
                tbTxFlags.Text = TextCleanup.FlagsToText(FormMsgFlags.flags);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            FormMsgFlags.Dispose();
        }

        private void flagsMnuClear_Click(object sender, EventArgs e)
        {
            tbTxFlags.Text = "0x00000000";
        }

        private void flagsMnuDefault_Click(object sender, EventArgs e)
        {
            // When the device is not connected, the click leaves the flags text unchanged.
            if (jDevice.isConnected)
            {
                // The defaults are the selected channel's defaultFlags, the ones SetFlagsMnu checks.
                uint flags_Default = jDevice.GetChannel((string)cboProt.SelectedItem).defaultFlags;
                tbTxFlags.Text = TextCleanup.FlagsToText(flags_Default);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tbTxFlags gets flagsMnu as its context menu and the hex-field key
        /// filter. tbData gets the hex-only filter, and both tbData and tbComment drive
        /// UpdateButtons through TextChanged. btnPopMenu is created invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEditMsg));
            this.cboProt = new KryptonComboBox();
            this.tbTxFlags = new KryptonTextBox();
            this.flagsMnu = new ContextMenuStrip(this.components);
            this.flagsMnuUndo = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.flagsMnuCut = new ToolStripMenuItem();
            this.flagsMnuCopy = new ToolStripMenuItem();
            this.flagsMnuPaste = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.flagsMnuSelAll = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.flagsMnuEdit = new ToolStripMenuItem();
            this.flagsMnuClear = new ToolStripMenuItem();
            this.flagsMnuDefault = new ToolStripMenuItem();
            this.tbData = new KryptonTextBox();
            this.btnPopMenu = new KryptonButton();
            this.btnOk = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.tbComment = new KryptonTextBox();
            this.lblComment = new KryptonLabel();
            this.lblProt = new KryptonLabel();
            this.lblTxFlags = new KryptonLabel();
            this.lblData = new KryptonLabel();
            ((ISupportInitialize)(this.cboProt)).BeginInit();
            this.flagsMnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboProt
            // 
            this.cboProt.DropDownWidth = 121;
            this.cboProt.Location = new Point(12, 29);
            this.cboProt.Name = "cboProt";
            this.cboProt.Size = new Size(251, 21);
            this.cboProt.TabIndex = 0;
            this.cboProt.Text = "ComboProt";
            this.cboProt.SelectedIndexChanged += new EventHandler(this.cboProt_SelectedIndexChanged);
            // 
            // tbTxFlags
            // 
            this.tbTxFlags.ContextMenuStrip = this.flagsMnu;
            this.tbTxFlags.Location = new Point(269, 29);
            this.tbTxFlags.Name = "tbTxFlags";
            this.tbTxFlags.Size = new Size(77, 20);
            this.tbTxFlags.TabIndex = 2;
            this.tbTxFlags.Text = "txtFlags";
            this.tbTxFlags.KeyPress += new KeyPressEventHandler(this.tb_hexField_KeyPress);
            // 
            // flagsMnu
            // 
            this.flagsMnu.Font = new Font("Segoe UI", 9F);
            this.flagsMnu.Items.AddRange(new ToolStripItem[] {
                this.flagsMnuUndo,
                this.toolStripMenuItem1,
                this.flagsMnuCut,
                this.flagsMnuCopy,
                this.flagsMnuPaste,
                this.toolStripMenuItem2,
                this.flagsMnuSelAll,
                this.toolStripMenuItem3,
                this.flagsMnuEdit,
                this.flagsMnuClear,
                this.flagsMnuDefault});
            this.flagsMnu.Name = "flagsMnu";
            this.flagsMnu.Size = new Size(162, 198);
            this.flagsMnu.Opening += new CancelEventHandler(this.flagsMnu_Opening);
            // 
            // flagsMnuUndo
            // 
            this.flagsMnuUndo.Name = "flagsMnuUndo";
            this.flagsMnuUndo.Size = new Size(161, 22);
            this.flagsMnuUndo.Text = "Undo";
            this.flagsMnuUndo.Click += new EventHandler(this.flagsMnuUndo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(158, 6);
            // 
            // flagsMnuCut
            // 
            this.flagsMnuCut.Name = "flagsMnuCut";
            this.flagsMnuCut.Size = new Size(161, 22);
            this.flagsMnuCut.Text = "Cut";
            this.flagsMnuCut.Click += new EventHandler(this.flagsMnuCut_Click);
            // 
            // flagsMnuCopy
            // 
            this.flagsMnuCopy.Name = "flagsMnuCopy";
            this.flagsMnuCopy.Size = new Size(161, 22);
            this.flagsMnuCopy.Text = "Copy";
            this.flagsMnuCopy.Click += new EventHandler(this.flagsMnuCopy_Click);
            // 
            // flagsMnuPaste
            // 
            this.flagsMnuPaste.Name = "flagsMnuPaste";
            this.flagsMnuPaste.Size = new Size(161, 22);
            this.flagsMnuPaste.Text = "Paste";
            this.flagsMnuPaste.Click += new EventHandler(this.flagsMnuPaste_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(158, 6);
            // 
            // flagsMnuSelAll
            // 
            this.flagsMnuSelAll.Name = "flagsMnuSelAll";
            this.flagsMnuSelAll.Size = new Size(161, 22);
            this.flagsMnuSelAll.Text = "Select All";
            this.flagsMnuSelAll.Click += new EventHandler(this.flagsMnuSelAll_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(158, 6);
            // 
            // flagsMnuEdit
            // 
            this.flagsMnuEdit.Name = "flagsMnuEdit";
            this.flagsMnuEdit.Size = new Size(161, 22);
            this.flagsMnuEdit.Text = "Edit Flags";
            this.flagsMnuEdit.Click += new EventHandler(this.flagsMnuEdit_Click);
            // 
            // flagsMnuClear
            // 
            this.flagsMnuClear.Name = "flagsMnuClear";
            this.flagsMnuClear.Size = new Size(161, 22);
            this.flagsMnuClear.Text = "Clear Flags";
            this.flagsMnuClear.Click += new EventHandler(this.flagsMnuClear_Click);
            // 
            // flagsMnuDefault
            // 
            this.flagsMnuDefault.Name = "flagsMnuDefault";
            this.flagsMnuDefault.Size = new Size(161, 22);
            this.flagsMnuDefault.Text = "Set Default Flags";
            this.flagsMnuDefault.Click += new EventHandler(this.flagsMnuDefault_Click);
            // 
            // tbData
            // 
            this.tbData.Location = new Point(352, 29);
            this.tbData.Name = "tbData";
            this.tbData.Size = new Size(245, 20);
            this.tbData.TabIndex = 3;
            this.tbData.Text = "txtData";
            this.tbData.KeyPress += new KeyPressEventHandler(this.tb_hexOnly_KeyPress);
            this.tbData.TextChanged += new EventHandler(this.tb_TextChanged);
            // 
            // btnPopMenu
            // 
            this.btnPopMenu.Location = new Point(371, 55);
            this.btnPopMenu.Name = "btnPopMenu";
            this.btnPopMenu.Size = new Size(73, 25);
            this.btnPopMenu.TabIndex = 12;
            this.btnPopMenu.Values.Text = "PopMenu";
            this.btnPopMenu.Visible = false;
            this.btnPopMenu.Click += new EventHandler(this.btnPopMenu_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(473, 85);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(59, 25);
            this.btnOk.TabIndex = 5;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(538, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(59, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // tbComment
            // 
            this.tbComment.Location = new Point(12, 87);
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new Size(455, 20);
            this.tbComment.TabIndex = 4;
            this.tbComment.Text = "txtComment";
            this.tbComment.TextChanged += new EventHandler(this.tb_TextChanged);
            // 
            // lblComment
            // 
            this.lblComment.Location = new Point(12, 65);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new Size(67, 20);
            this.lblComment.TabIndex = 11;
            this.lblComment.Values.Text = "Comment:";
            // 
            // lblProt
            // 
            this.lblProt.Location = new Point(12, 7);
            this.lblProt.Name = "lblProt";
            this.lblProt.Size = new Size(127, 20);
            this.lblProt.TabIndex = 7;
            this.lblProt.Values.Text = "Connected Protocols:";
            // 
            // lblTxFlags
            // 
            this.lblTxFlags.Location = new Point(269, 7);
            this.lblTxFlags.Name = "lblTxFlags";
            this.lblTxFlags.Size = new Size(57, 20);
            this.lblTxFlags.TabIndex = 9;
            this.lblTxFlags.Values.Text = "Tx Flags:";
            // 
            // lblData
            // 
            this.lblData.Location = new Point(352, 7);
            this.lblData.Name = "lblData";
            this.lblData.Size = new Size(71, 20);
            this.lblData.TabIndex = 10;
            this.lblData.Values.Text = "Data Bytes:";
            // 
            // FormEditMsg
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(613, 122);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblTxFlags);
            this.Controls.Add(this.lblProt);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.tbComment);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnPopMenu);
            this.Controls.Add(this.tbData);
            this.Controls.Add(this.tbTxFlags);
            this.Controls.Add(this.cboProt);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormEditMsg";
            this.Text = "Edit Message";
            this.Load += new EventHandler(this.FormEditMsg_Load);
            ((ISupportInitialize)(this.cboProt)).EndInit();
            this.flagsMnu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
