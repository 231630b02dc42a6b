/*
 * Shows a 32-bit message-flag word as a hex text box plus one check box per bit and keeps the two
 * views in sync, with each bit labelled and enabled according to the selected protocol. The caller
 * sets flags and prot_MF before showing the form, then reads flags and editFlags once it closes.
 * On load the check boxes are gathered into an array indexed by bit number and labelled for the
 * protocol, and the flags are pushed into both views. After that, ticking a box rebuilds flags and
 * the text, and typing in the text rebuilds flags and the boxes, with a guard flag stopping the
 * two paths from feeding each other.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    /// <summary>
    /// Modal dialog for one flag word; disabled or hidden bits are always shown unchecked, so a
    /// round trip through the check boxes clears them from flags.
    /// </summary>
    public class FormMsgFlags : Form
    {

        /// <summary>
        /// Flag word being edited, with bit n matching chks[n]; the caller sets it before showing
        /// the form and reads it back after closing, and it changes live as the user edits either
        /// view.
        /// </summary>
        public uint flags;
        /// <summary>
        /// Protocol whose meanings label the bits; it is read once on load, so changing it after
        /// the form is shown has no effect.
        /// </summary>
        public ProtocolId prot_MF;
        /// <summary>
        /// True only when the dialog was closed with Set; load resets it to false, and Cancel or
        /// the window's close box leaves it false.
        /// </summary>
        public bool editFlags;

        /// <summary>
        /// Set while UpdateChecks writes Checked values so that chkBx_CheckedChanged ignores those
        /// programmatic changes instead of rebuilding flags from a half-updated set of boxes.
        /// </summary>
        private bool bSettingChecks;

        private IContainer components;
        private KryptonCheckBox chkBx07;
        private KryptonCheckBox chkBx06;
        private KryptonCheckBox chkBx05;
        private KryptonCheckBox chkBx04;
        private KryptonCheckBox chkBx03;
        private KryptonCheckBox chkBx02;
        private KryptonCheckBox chkBx01;
        private KryptonCheckBox chkBx00;
        private KryptonCheckBox chkBx11;
        private KryptonCheckBox chkBx10;
        private KryptonCheckBox chkBx09;
        private KryptonCheckBox chkBx08;
        private KryptonCheckBox chkBx23;
        private KryptonCheckBox chkBx22;
        private KryptonCheckBox chkBx21;
        private KryptonCheckBox chkBx20;
        private KryptonCheckBox chkBx19;
        private KryptonCheckBox chkBx18;
        private KryptonCheckBox chkBx17;
        private KryptonCheckBox chkBx16;
        private KryptonCheckBox chkBx15;
        private KryptonCheckBox chkBx14;
        private KryptonCheckBox chkBx13;
        private KryptonCheckBox chkBx12;
        private KryptonCheckBox chkBx31;
        private KryptonTextBox tbDescription;
        private KryptonButton btnSet;
        private KryptonButton btnCancel;
        private KryptonTextBox tbFlags;

        /// <summary>
        /// Check boxes indexed by bit number, filled by SetCheckVals; only bits 0–23 and 31 have
        /// controls here, so entries 24–30 stay null and every loop over this array skips nulls.
        /// </summary>
        private KryptonCheckBox[] chks = new KryptonCheckBox[32];

        /// <summary>
        /// Centres on the owner; the position only applies when the form is shown with an owner,
        /// for example through ShowDialog.
        /// </summary>
        public FormMsgFlags()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The order matters: labelling and enabling must come before the checks are set, because
        /// UpdateChecks leaves disabled boxes unchecked.
        /// </summary>
        private void FormMsgFlags_Load(object sender, EventArgs e)
        {
            SetCheckVals(prot_MF);

            // Setting the text raises tbFlags_TextChanged, which parses the text back into flags
            // and refreshes the check boxes.
            tbFlags.Text = TextCleanup.FlagsToText(flags);
            // Refreshes the boxes explicitly as well, so they match flags even when the new text
            // equals the current text and no TextChanged fires.
            UpdateChecks();
            tbDescription.Text = "";
            // Cleared after the text and box updates so that a reused form instance starts each
            // showing as "not set".
            editFlags = false;
        }

        /// <summary>
        /// Maps each control to a bit by parsing the last two characters of its name, so "chkBx07"
        /// becomes bit 7, then gives the box a label, a description in Tag, and an enabled state
        /// that depends on ProtID.
        /// </summary>
        private void SetCheckVals(ProtocolId ProtID)
        {
            foreach (Control c in Controls)
            {
                string s = c.Name.Substring(0, c.Name.Length - 2);
                int idx;
                // Only the check-box names end in two digits; "btnSet", "tbFlags" and the others
                // fail to parse and are skipped, so the cast below only ever sees check boxes.
                if (int.TryParse(c.Name.Substring(c.Name.Length - 2), out idx))
                {
                    // Any future control whose name ends in two digits would be cast here and
                    // stored as that bit, so naming must follow this pattern.
                    chks[idx] = (KryptonCheckBox)c;
                    // Bits not valid for the protocol are disabled and get no Tag, which makes
                    // them read as unchecked and be cleared on the next UpdateText.
                    switch (idx)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            ((KryptonCheckBox)c).Text = "Reserved for SAE";
                            ((KryptonCheckBox)c).Enabled = false;
                            break;
                        // Bits 6 and 7 are only enabled for ISO15765_LOGICAL; for example, with
                        // CAN selected, flags 0x40 loads with bit 6 unchecked, and pressing Set
                        // turns it into 0.
                        case 6:
                            if (ProtID == ProtocolId.ISO15765_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "ISO15765_FRAME_PAD";
                                ((KryptonCheckBox)c).Tag = "Enables ISO 15765-2 Frame Padding" + Environment.NewLine + "0 = no padding" + Environment.NewLine + "1 = pad the message to a full CAN frame(s) using the value specified by ISO15765_PAD_VALUE";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for SAE";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 7:
                            if (ProtID == ProtocolId.ISO15765_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "ISO15765_ADDR_TYPE";
                                ((KryptonCheckBox)c).Tag = "Identifies the ISO 15765-2 addressing method" + Environment.NewLine + "0 = no extended address" + Environment.NewLine + "1 = extended address is first byte after the CAN ID";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for SAE";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        // Bit 8 selects the CAN ID width and is enabled for each CAN-based
                        // protocol listed, logical channels included.
                        case 8:
                            switch (ProtID)
                            {
                                case ProtocolId.CAN:
                                case ProtocolId.SW_CAN:
                                case ProtocolId.FT_CAN:
                                case ProtocolId.FD_CAN:
                                case ProtocolId.J1939_LOGICAL:
                                case ProtocolId.TP2_0_LOGICAL:
                                case ProtocolId.TP1_6_LOGICAL:
                                case ProtocolId.ISO15765_LOGICAL:
                                    ((KryptonCheckBox)c).Text = "CAN_29BIT_ID";
                                    ((KryptonCheckBox)c).Tag = "Identifies the type of CAN ID" + Environment.NewLine + "0 = 11-bit" + Environment.NewLine + "1 = 29-bit";
                                    break;
                                default:
                                    ((KryptonCheckBox)c).Text = "Reserved for SAE";
                                    ((KryptonCheckBox)c).Enabled = false;
                                    break;
                            }
                            break;
                        // Bit 9 is enabled only for the two K-line protocols listed.
                        case 9:
                            if (ProtID == ProtocolId.ISO14230 || ProtID == ProtocolId.ISO9141)
                            {
                                ((KryptonCheckBox)c).Text = "WAIT_P3_MIN_ONLY";
                                ((KryptonCheckBox)c).Tag = "Modifies message timing. (The intent is to decrease programming time if the application knows only one response will be received.)" + Environment.NewLine + "0 = If an ECU response has been received, transmission cannot occur until the greater of P2_MAX or P3_MIN expires; without an ECU response, transmission cannot occur until P2_MAX expires." + Environment.NewLine + "1 = With or without an ECU response the Pass-Thru Interface shall ignore P2_MAX and wait P3_MIN only, regardless of address type.";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for SAE";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 10:
                            if (ProtID == ProtocolId.SW_CAN || ProtID == ProtocolId.ISO15765_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "WAKEUP_TX";
                                ((KryptonCheckBox)c).Tag = "0 = Normal Message" + Environment.NewLine + "1 = SW_CAN High-Voltage Message";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for SAE";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            ((KryptonCheckBox)c).Text = "Reserved for SAE";
                            ((KryptonCheckBox)c).Enabled = false;
                            break;
                        // Bits 16–18 carry different meanings depending on the protocol: J1708
                        // priority bits, or transport-protocol options for TP1.6 and TP2.0; TP
                        // BROADCAST on bit 16 applies to TP2.0 only.
                        case 16:
                            if (ProtID == ProtocolId.J1708)
                            {
                                ((KryptonCheckBox)c).Text = "MSG_PRIORITY_1";
                                ((KryptonCheckBox)c).Tag = "0 = no priority bit" + Environment.NewLine + "1 = priority bit";
                            }
                            else if (ProtID == ProtocolId.TP2_0_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "TP BROADCAST";
                                ((KryptonCheckBox)c).Tag = "0 = normal TP message" + Environment.NewLine + "1 = Broadcast TP message";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 17:
                            if (ProtID == ProtocolId.J1708)
                            {
                                ((KryptonCheckBox)c).Text = "MSG_PRIORITY_2";
                                ((KryptonCheckBox)c).Tag = "0 = no priority bit" + Environment.NewLine + "1 = priority bit";
                            }
                            else if (ProtID == ProtocolId.TP1_6_LOGICAL || ProtID == ProtocolId.TP2_0_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "TP_NOACKREQ_MSG";
                                ((KryptonCheckBox)c).Tag = "0 = Ack request will be sent after the message" + Environment.NewLine + "1 = Ack request will NOT be sent after the message";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 18:
                            if (ProtID == ProtocolId.J1708)
                            {
                                ((KryptonCheckBox)c).Text = "MSG_PRIORITY_4";
                                ((KryptonCheckBox)c).Tag = "0 = no priority bit" + Environment.NewLine + "1 = priority bit";
                            }
                            else if (ProtID == ProtocolId.TP1_6_LOGICAL || ProtID == ProtocolId.TP2_0_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "TP_SEQCOUNT_RESET";
                                ((KryptonCheckBox)c).Tag = "0 = Message sequence counter will continue for this message" + Environment.NewLine + "1 = Message sequence counter will be reset for this message";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        // Bits 19 and 20 are enabled for the same three protocols, those that can
                        // carry CAN FD frames.
                        case 19:
                            switch (ProtID)
                            {
                                case ProtocolId.FD_CAN:
                                case ProtocolId.J1939_LOGICAL:
                                case ProtocolId.ISO15765_LOGICAL:
                                    ((KryptonCheckBox)c).Text = "FD_CAN_BRS";
                                    ((KryptonCheckBox)c).Tag = "0 = The CAN FD controller did not switch baud rate during the Data Phase (All bits at the Arbitration speed)" + Environment.NewLine + "1 = The CAN FD controller switched to the alternate baud rate during the Data Phase.";
                                    break;
                                default:
                                    ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                    ((KryptonCheckBox)c).Enabled = false;
                                    break;
                            }
                            break;
                        case 20:
                            switch (ProtID)
                            {
                                case ProtocolId.FD_CAN:
                                case ProtocolId.J1939_LOGICAL:
                                case ProtocolId.ISO15765_LOGICAL:
                                    ((KryptonCheckBox)c).Text = "FD_CAN_FORMAT";
                                    ((KryptonCheckBox)c).Tag = "0 = The CAN FD message will be transmitted using the CAN 2.0 Format" + Environment.NewLine + "1 = The CAN FD message will be transmitted in the CAN FD Format";
                                    break;
                                default:
                                    ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                    ((KryptonCheckBox)c).Enabled = false;
                                    break;
                            }
                            break;
                        case 21:
                            ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                            ((KryptonCheckBox)c).Enabled = false;
                            break;
                        // Bits 22 and 23 apply only to J2610.
                        case 22:
                            if (ProtID == ProtocolId.J2610)
                            {
                                ((KryptonCheckBox)c).Text = "SCI_MODE";
                                ((KryptonCheckBox)c).Tag = "Identifies the SAE J2610 transmit mode" + Environment.NewLine + "0 = Transmit using SCI full-duplex mode (ECU does not echo transmitted byte)" + Environment.NewLine + "1 = Transmit using SCI half-duplex mode (ECU echo’s transmitted byte)";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 23:
                            if (ProtID == ProtocolId.J2610)
                            {
                                ((KryptonCheckBox)c).Text = "SCI_TX_VOLTAGE";
                                ((KryptonCheckBox)c).Tag = "Enables the SAE J2610 programming voltage" + Environment.NewLine + "0 = no voltage after message transmit" + Environment.NewLine + "1 = apply 20V after message transmit as specified in SAE J2610";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                                ((KryptonCheckBox)c).Enabled = false;
                            }
                            break;
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                            ((KryptonCheckBox)c).Text = "Tool Manufacturer Specific";
                            ((KryptonCheckBox)c).Enabled = false;
                            break;
                        // Bit 31 is also hidden, so it can never be set from this dialog, and any
                        // value in it is dropped once the boxes are written back.
                        case 31:
                            ((KryptonCheckBox)c).Text = "Tool Manufacturer Specific";
                            ((KryptonCheckBox)c).Enabled = false;
                            ((KryptonCheckBox)c).Visible = false;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Closes without writing the boxes back, but flags may already reflect edits made before
        /// cancelling, so callers should check editFlags rather than compare flags.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Rebuilds flags from the boxes before marking the edit as accepted, so disabled bits
            // are cleared even if the user only typed in the text box.
            UpdateText();
            editFlags = true;
            Close();
        }

        /// <summary>
        /// Copies flags into the boxes, bit by bit: box n is checked only when it is enabled and
        /// bit n of flags is 1.
        /// </summary>
        private void UpdateChecks()
        {
            // Without this guard, each Checked change would run UpdateText, rebuild flags from
            // boxes not yet updated, and rewrite the text, losing bits that had not been applied
            // yet.
            bSettingChecks = true;

            uint msk = 0x01;
            for (int idx = 0; idx < 32; idx++)
            {
                if (chks[idx] != null)
                    chks[idx].Checked = chks[idx].Enabled && ((flags & msk) != 0);
                // The mask runs 0x1, 0x2, … up to 0x80000000 for bit 31; the final shift overflows
                // to 0 after the loop has ended, which is harmless.
                msk <<= 1;
            }

            bSettingChecks = false;
        }

        /// <summary>
        /// Copies the boxes into flags: bits with a box are set or cleared to match it, while bits
        /// whose entry is null (24–30) keep their current value.
        /// </summary>
        private void UpdateText()
        {
            uint msk = 0x01;
            for (int idx = 0; idx < 32; idx++)
            {
                if (chks[idx] != null)
                {
                    if (chks[idx].Checked)
                        flags |= msk;
                    else
                        flags &= ~msk;
                }
                msk <<= 1;
            }

            // Writing the text raises tbFlags_TextChanged, which parses flags again and calls
            // UpdateChecks, so the boxes are normalised against the text in the same pass.
            tbFlags.Text = TextCleanup.FlagsToText(flags);
        }

        /// <summary>
        /// Shared handler for every bit box; changes made by the user flow into flags and the text,
        /// while changes made by UpdateChecks are ignored through the guard.
        /// </summary>
        private void chkBx_CheckedChanged(object sender, EventArgs e)
        {
            if (!bSettingChecks)
                UpdateText();
        }

        /// <summary>
        /// Shared focus handler that shows the box's label followed by the description stored in
        /// Tag; boxes without a Tag show only the label.
        /// </summary>
        private void chkBx_Enter(object sender, EventArgs e)
        {
            tbDescription.Text = ((KryptonCheckBox)sender).Text + Environment.NewLine + ((KryptonCheckBox)sender).Tag;
        }

        /// <summary>
        /// Only the text to the left of the caret is passed in, and the helper's return value
        /// replaces the typed character, so it decides what actually reaches the field.
        /// </summary>
        private void tbFlags_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(s, e.KeyChar);
        }

        /// <summary>
        /// Every edit to the text, including the ones made by UpdateText, re-parses the whole field
        /// into flags and then refreshes the boxes.
        /// </summary>
        private void tbFlags_TextChanged(object sender, EventArgs e)
        {
            flags = TextCleanup.TextToFlags(((KryptonTextBox)sender).Text);
            UpdateChecks();
        }

        /// <summary>
        /// Standard designer dispose that releases the components container when it has been
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every bit box is wired to the same CheckedChanged and Enter handlers,
        /// and its Name ends in the two-digit bit number that SetCheckVals relies on; the
        /// placeholder texts are overwritten on load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMsgFlags));
            this.chkBx07 = new KryptonCheckBox();
            this.chkBx06 = new KryptonCheckBox();
            this.chkBx05 = new KryptonCheckBox();
            this.chkBx04 = new KryptonCheckBox();
            this.chkBx03 = new KryptonCheckBox();
            this.chkBx02 = new KryptonCheckBox();
            this.chkBx01 = new KryptonCheckBox();
            this.chkBx00 = new KryptonCheckBox();
            this.chkBx11 = new KryptonCheckBox();
            this.chkBx10 = new KryptonCheckBox();
            this.chkBx09 = new KryptonCheckBox();
            this.chkBx08 = new KryptonCheckBox();
            this.chkBx23 = new KryptonCheckBox();
            this.chkBx22 = new KryptonCheckBox();
            this.chkBx21 = new KryptonCheckBox();
            this.chkBx20 = new KryptonCheckBox();
            this.chkBx19 = new KryptonCheckBox();
            this.chkBx18 = new KryptonCheckBox();
            this.chkBx17 = new KryptonCheckBox();
            this.chkBx16 = new KryptonCheckBox();
            this.chkBx15 = new KryptonCheckBox();
            this.chkBx14 = new KryptonCheckBox();
            this.chkBx13 = new KryptonCheckBox();
            this.chkBx12 = new KryptonCheckBox();
            this.chkBx31 = new KryptonCheckBox();
            this.tbDescription = new KryptonTextBox();
            this.btnSet = new KryptonButton();
            this.btnCancel = new KryptonButton();
            this.tbFlags = new KryptonTextBox();
            this.SuspendLayout();

            this.chkBx07.Location = new Point(21, 185);
            this.chkBx07.Name = "chkBx07";
            this.chkBx07.Size = new Size(69, 20);
            this.chkBx07.TabIndex = 7;
            this.chkBx07.Values.Text = "chkBx(7)";
            this.chkBx07.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx07.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx06.Location = new Point(21, 163);
            this.chkBx06.Name = "chkBx06";
            this.chkBx06.Size = new Size(69, 20);
            this.chkBx06.TabIndex = 6;
            this.chkBx06.Values.Text = "chkBx(6)";
            this.chkBx06.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx06.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx05.Location = new Point(21, 141);
            this.chkBx05.Name = "chkBx05";
            this.chkBx05.Size = new Size(69, 20);
            this.chkBx05.TabIndex = 5;
            this.chkBx05.Values.Text = "chkBx(5)";
            this.chkBx05.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx05.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx04.Location = new Point(21, 119);
            this.chkBx04.Name = "chkBx04";
            this.chkBx04.Size = new Size(69, 20);
            this.chkBx04.TabIndex = 4;
            this.chkBx04.Values.Text = "chkBx(4)";
            this.chkBx04.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx04.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx03.Location = new Point(21, 97);
            this.chkBx03.Name = "chkBx03";
            this.chkBx03.Size = new Size(69, 20);
            this.chkBx03.TabIndex = 3;
            this.chkBx03.Values.Text = "chkBx(3)";
            this.chkBx03.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx03.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx02.Location = new Point(21, 75);
            this.chkBx02.Name = "chkBx02";
            this.chkBx02.Size = new Size(69, 20);
            this.chkBx02.TabIndex = 2;
            this.chkBx02.Values.Text = "chkBx(2)";
            this.chkBx02.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx02.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx01.Location = new Point(21, 53);
            this.chkBx01.Name = "chkBx01";
            this.chkBx01.Size = new Size(69, 20);
            this.chkBx01.TabIndex = 1;
            this.chkBx01.Values.Text = "chkBx(1)";
            this.chkBx01.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx01.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx00.Location = new Point(21, 31);
            this.chkBx00.Name = "chkBx00";
            this.chkBx00.Size = new Size(69, 20);
            this.chkBx00.TabIndex = 0;
            this.chkBx00.Values.Text = "chkBx(0)";
            this.chkBx00.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx00.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx11.Location = new Point(21, 273);
            this.chkBx11.Name = "chkBx11";
            this.chkBx11.Size = new Size(76, 20);
            this.chkBx11.TabIndex = 11;
            this.chkBx11.Values.Text = "chkBx(11)";
            this.chkBx11.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx11.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx10.Location = new Point(21, 251);
            this.chkBx10.Name = "chkBx10";
            this.chkBx10.Size = new Size(76, 20);
            this.chkBx10.TabIndex = 10;
            this.chkBx10.Values.Text = "chkBx(10)";
            this.chkBx10.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx10.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx09.Location = new Point(21, 229);
            this.chkBx09.Name = "chkBx09";
            this.chkBx09.Size = new Size(69, 20);
            this.chkBx09.TabIndex = 9;
            this.chkBx09.Values.Text = "chkBx(9)";
            this.chkBx09.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx09.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx08.Location = new Point(21, 207);
            this.chkBx08.Name = "chkBx08";
            this.chkBx08.Size = new Size(69, 20);
            this.chkBx08.TabIndex = 8;
            this.chkBx08.Values.Text = "chkBx(8)";
            this.chkBx08.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx08.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx23.Location = new Point(186, 273);
            this.chkBx23.Name = "chkBx23";
            this.chkBx23.Size = new Size(76, 20);
            this.chkBx23.TabIndex = 23;
            this.chkBx23.Values.Text = "chkBx(23)";
            this.chkBx23.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx23.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx22.Location = new Point(186, 251);
            this.chkBx22.Name = "chkBx22";
            this.chkBx22.Size = new Size(76, 20);
            this.chkBx22.TabIndex = 22;
            this.chkBx22.Values.Text = "chkBx(22)";
            this.chkBx22.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx22.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx21.Location = new Point(186, 229);
            this.chkBx21.Name = "chkBx21";
            this.chkBx21.Size = new Size(76, 20);
            this.chkBx21.TabIndex = 21;
            this.chkBx21.Values.Text = "chkBx(21)";
            this.chkBx21.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx21.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx20.Location = new Point(186, 207);
            this.chkBx20.Name = "chkBx20";
            this.chkBx20.Size = new Size(76, 20);
            this.chkBx20.TabIndex = 20;
            this.chkBx20.Values.Text = "chkBx(20)";
            this.chkBx20.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx20.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx19.Location = new Point(186, 185);
            this.chkBx19.Name = "chkBx19";
            this.chkBx19.Size = new Size(76, 20);
            this.chkBx19.TabIndex = 19;
            this.chkBx19.Values.Text = "chkBx(19)";
            this.chkBx19.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx19.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx18.Location = new Point(186, 163);
            this.chkBx18.Name = "chkBx18";
            this.chkBx18.Size = new Size(76, 20);
            this.chkBx18.TabIndex = 18;
            this.chkBx18.Values.Text = "chkBx(18)";
            this.chkBx18.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx18.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx17.Location = new Point(186, 141);
            this.chkBx17.Name = "chkBx17";
            this.chkBx17.Size = new Size(76, 20);
            this.chkBx17.TabIndex = 17;
            this.chkBx17.Values.Text = "chkBx(17)";
            this.chkBx17.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx17.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx16.Location = new Point(186, 119);
            this.chkBx16.Name = "chkBx16";
            this.chkBx16.Size = new Size(76, 20);
            this.chkBx16.TabIndex = 16;
            this.chkBx16.Values.Text = "chkBx(16)";
            this.chkBx16.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx16.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx15.Location = new Point(186, 97);
            this.chkBx15.Name = "chkBx15";
            this.chkBx15.Size = new Size(76, 20);
            this.chkBx15.TabIndex = 15;
            this.chkBx15.Values.Text = "chkBx(15)";
            this.chkBx15.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx15.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx14.Location = new Point(186, 75);
            this.chkBx14.Name = "chkBx14";
            this.chkBx14.Size = new Size(76, 20);
            this.chkBx14.TabIndex = 14;
            this.chkBx14.Values.Text = "chkBx(14)";
            this.chkBx14.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx14.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx13.Location = new Point(186, 53);
            this.chkBx13.Name = "chkBx13";
            this.chkBx13.Size = new Size(76, 20);
            this.chkBx13.TabIndex = 13;
            this.chkBx13.Values.Text = "chkBx(13)";
            this.chkBx13.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx13.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx12.Location = new Point(186, 31);
            this.chkBx12.Name = "chkBx12";
            this.chkBx12.Size = new Size(76, 20);
            this.chkBx12.TabIndex = 12;
            this.chkBx12.Values.Text = "chkBx(12)";
            this.chkBx12.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx12.Enter += new EventHandler(this.chkBx_Enter);

            this.chkBx31.Location = new Point(12, 5);
            this.chkBx31.Name = "chkBx31";
            this.chkBx31.Size = new Size(76, 20);
            this.chkBx31.TabIndex = 28;
            this.chkBx31.Values.Text = "chkBx(31)";
            this.chkBx31.CheckedChanged += new EventHandler(this.chkBx_CheckedChanged);
            this.chkBx31.Enter += new EventHandler(this.chkBx_Enter);

            this.tbDescription.Location = new Point(12, 303);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(331, 164);
            this.tbDescription.TabIndex = 24;
            this.tbDescription.Text = "Description";

            this.btnSet.Location = new Point(349, 442);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(70, 25);
            this.btnSet.TabIndex = 26;
            this.btnSet.Values.Text = "Set";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);

            this.btnCancel.Location = new Point(425, 442);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 25);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Values.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.tbFlags.Location = new Point(349, 416);
            this.tbFlags.Name = "tbFlags";
            this.tbFlags.Size = new Size(86, 20);
            this.tbFlags.TabIndex = 25;
            this.tbFlags.Text = "txtFlags";
            this.tbFlags.TextChanged += new EventHandler(this.tbFlags_TextChanged);
            this.tbFlags.KeyPress += new KeyPressEventHandler(this.tbFlags_KeyPress);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(546, 478);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbFlags);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.chkBx31);
            this.Controls.Add(this.chkBx23);
            this.Controls.Add(this.chkBx22);
            this.Controls.Add(this.chkBx21);
            this.Controls.Add(this.chkBx20);
            this.Controls.Add(this.chkBx19);
            this.Controls.Add(this.chkBx18);
            this.Controls.Add(this.chkBx17);
            this.Controls.Add(this.chkBx16);
            this.Controls.Add(this.chkBx15);
            this.Controls.Add(this.chkBx14);
            this.Controls.Add(this.chkBx13);
            this.Controls.Add(this.chkBx12);
            this.Controls.Add(this.chkBx11);
            this.Controls.Add(this.chkBx10);
            this.Controls.Add(this.chkBx09);
            this.Controls.Add(this.chkBx08);
            this.Controls.Add(this.chkBx07);
            this.Controls.Add(this.chkBx06);
            this.Controls.Add(this.chkBx05);
            this.Controls.Add(this.chkBx04);
            this.Controls.Add(this.chkBx03);
            this.Controls.Add(this.chkBx02);
            this.Controls.Add(this.chkBx01);
            this.Controls.Add(this.chkBx00);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormMsgFlags";
            this.Text = "Message Flags";
            this.Load += new EventHandler(this.FormMsgFlags_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
