/*
 * Lets a user view and edit a 32-bit receive-status flag word, both as a hexadecimal text field
 * and as one check box per bit. Before the form loads, the caller sets the public flags and
 * prot_RXS fields. On load, the check boxes are given their labels and help text for that
 * protocol, and the flag word is shown in both views. Editing either view rewrites flags and
 * refreshes the other view. A guard field stops the two views from triggering each other
 * endlessly. Focusing a check box shows its description, and the Done button only closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    public class FormRxStatus : Form
    {
        /// <summary>
        /// The status word being edited. Bit i belongs to check box chks[i]. It is read at load and
        /// rewritten by every check-box or text edit, so after the form closes it holds the last
        /// edited value.
        /// </summary>
        public uint flags;
        /// <summary>
        /// Selects the labels and help text for bits 16 to 18 in SetCheckVals. Any protocol not
        /// tested there gets the default WAKEUP_FLAG / SW_CAN_HS_RX / SW_CAN_NS_RX labels.
        /// </summary>
        public ProtocolId prot_RXS;
        /// <summary>
        /// True while UpdateChecks is setting check boxes in code. While it is set,
        /// chkBx_CheckedChanged does not rebuild flags from boxes that are only partly updated.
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
        private KryptonTextBox tbDescription;
        private KryptonButton btnDone;
        private KryptonTextBox tbFlags;
        private KryptonCheckBox chkBx30;
        private KryptonCheckBox chkBx29;
        private KryptonCheckBox chkBx28;
        private KryptonCheckBox chkBx27;
        private KryptonCheckBox chkBx26;
        private KryptonCheckBox chkBx25;
        private KryptonCheckBox chkBx24;
        private KryptonCheckBox chkBx31;
        /// <summary>
        /// Indexed by bit number. SetCheckVals fills it from the two-digit suffix of each control's
        /// name. A slot left null is skipped by both UpdateChecks and UpdateText.
        /// </summary>
        private KryptonCheckBox[] chks = new KryptonCheckBox[32];
        /// <summary>
        /// Building the controls in InitializeComponent fills no part of chks; that happens only
        /// when the form loads.
        /// </summary>
        public FormRxStatus()
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// The order matters here: SetCheckVals must fill chks before UpdateChecks runs, otherwise
        /// every slot is null and no box gets set. Writing tbFlags.Text may also raise
        /// tbFlags_TextChanged, which parses the text back into flags. Clearing tbDescription
        /// removes its designer placeholder text.
        /// </summary>
        private void FormRxStatus_Load(object sender, EventArgs e)
        {
            SetCheckVals(prot_RXS);
            tbFlags.Text = TextCleanup.FlagsToText(flags);
            UpdateChecks();
            tbDescription.Text = "";
        }

        /// <summary>
        /// For each control, parses the last two characters of its name as a bit number, stores the
        /// control in chks and assigns its label and description. Text is the visible label, and
        /// Tag holds the text chkBx_Enter shows on focus. Controls with a non-numeric suffix are
        /// ignored, for example tbFlags ends in "gs".
        /// </summary>
        private void SetCheckVals(ProtocolId prot)
        {
            foreach (Control c in Controls)
            {
                // Every control added in InitializeComponent has a name at least two characters
                // long, which this Substring call requires. A control named with fewer characters
                // would make it throw.
                if (int.TryParse(c.Name.Substring(c.Name.Length - 2), out int iNum))
                {
                    // Any control whose name ends in two digits must be a KryptonCheckBox, and the
                    // number must be 0 to 31. Otherwise the cast or the array index throws.
                    chks[iNum] = (KryptonCheckBox)c;
                    switch (iNum)
                    {
                        case 0:
                            ((KryptonCheckBox)c).Text = "TX_MSG_TYPE";
                            ((KryptonCheckBox)c).Tag = "Indicates that the source of the message was a transmission" + Environment.NewLine +
                                "0 = Received Message" + Environment.NewLine +
                                "1 = Transmitted Message";
                            break;
                        case 1:
                            ((KryptonCheckBox)c).Text = "START_OF_MESSAGE";
                            ((KryptonCheckBox)c).Tag = "Indicates that the message is a Start Indication." + Environment.NewLine +
                                "0 = No Start Indication" + Environment.NewLine +
                                "1 = Start Indication";
                            break;
                        case 2:
                            ((KryptonCheckBox)c).Text = "RX_BREAK";
                            ((KryptonCheckBox)c).Tag = "Indicates that the message is a Break Indication." + Environment.NewLine +
                                "0 = No Break Indication" + Environment.NewLine +
                                "1 = Break Indication";
                            break;
                        case 3:
                            ((KryptonCheckBox)c).Text = "TX_SUCCESS";
                            ((KryptonCheckBox)c).Tag = "Indicates that the message is a TxDone Indication. " +
                                "(This signifies that the corresponding message has been successfully transmitted.)" + Environment.NewLine +
                                "0 = No TxDone" + Environment.NewLine +
                                "1 = TxDone Indication";
                            break;
                        case 4:
                            ((KryptonCheckBox)c).Text = "ISO15765_PADDING";
                            ((KryptonCheckBox)c).Tag = "Indicates if a CAN frame was received with less than 8 data " +
                                "bytes during ISO 15765 communications." + Environment.NewLine +
                                "0 = Padded" + Environment.NewLine +
                                "1 = Not Padded";
                            break;
                        case 5:
                            ((KryptonCheckBox)c).Text = "ERROR_INDICATION";
                            ((KryptonCheckBox)c).Tag = "Indicates that the Pass-Thru Interface detected an error. " +
                                "The message contains error information." + Environment.NewLine +
                                "0 = No Err Indication" + Environment.NewLine +
                                "1 = Err Indication";
                            break;
                        case 6:
                            ((KryptonCheckBox)c).Text = "BUFFER_OVERFLOW";
                            ((KryptonCheckBox)c).Tag = "Indicated that the Pass-Thru Interface had a buffer overflow." + Environment.NewLine +
                                "0 = No buffer overflow" + Environment.NewLine +
                                "1 = Buffer overflow occurred prior to this message – data was lost.";
                            break;
                        case 7:
                            ((KryptonCheckBox)c).Text = "ISO15765_ADDR_TYPE";
                            ((KryptonCheckBox)c).Tag = "Indicates the ISO 15765-2 Addressing Method." + Environment.NewLine +
                                "0 = No extended address" + Environment.NewLine +
                                "1 = Extended address is first byte after the CAN ID";
                            break;
                        case 8:
                            ((KryptonCheckBox)c).Text = "CAN_29BIT_ID";
                            ((KryptonCheckBox)c).Tag = "Indicates the CAN ID Type for CAN and ISO 15765 messages." + Environment.NewLine +
                                "0 = 11-bit Identifier" + Environment.NewLine +
                                "1 = 29-bit Identifier";
                            break;
                        case 9:
                            ((KryptonCheckBox)c).Text = "TX_FAILED";
                            ((KryptonCheckBox)c).Tag = "Indicates that a transmission (where a TxDone Indication is required) has failed." + Environment.NewLine +
                                "0 = No transmission failure" + Environment.NewLine +
                                "1 = Transmission failure";
                            break;
                        // Reserved bits get a label but no Tag, so focusing them shows only the
                        // label followed by an empty line.
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            ((KryptonCheckBox)c).Text = "Reserved for SAE";
                            break;
                        // Bits 16 to 18 mean different things per protocol. For example, with
                        // J1939_LOGICAL bit 16 reads J1939_ADDRESS_CLAIMED, while with FT_CAN it
                        // falls through to WAKEUP_FLAG. FT_CAN differs from the default only at
                        // bit 17.
                        case 16:
                            if (prot == ProtocolId.TP2_0_LOGICAL || prot == ProtocolId.TP1_6_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "CONNECTION_ESTABLISHED";
                                ((KryptonCheckBox)c).Tag = "0 = no indication" + Environment.NewLine +
                                    "1 = Connection established indication";
                            }
                            else if (prot == ProtocolId.J1939_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "J1939_ADDRESS_CLAIMED";
                                ((KryptonCheckBox)c).Tag = "0 = no indication" + Environment.NewLine +
                                    "1 = Address claimed indication";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "WAKEUP_FLAG";
                                ((KryptonCheckBox)c).Tag = "0 = Normal Message" + Environment.NewLine +
                                    "1 = High-Voltage Message";
                            }
                            break;
                        case 17:
                            if (prot == ProtocolId.TP2_0_LOGICAL || prot == ProtocolId.TP1_6_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "CONNECTION_LOST";
                                ((KryptonCheckBox)c).Tag = "0 = no indication" + Environment.NewLine +
                                    "1 = Connection lost indication";
                            }
                            else if (prot == ProtocolId.J1939_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "J1939_ADDRESS_LOST";
                                ((KryptonCheckBox)c).Tag = "0 = no indication" + Environment.NewLine +
                                    "1 = Claimed Address lost indication";
                            }
                            else if (prot == ProtocolId.FT_CAN)
                            {
                                ((KryptonCheckBox)c).Text = "LINK_FAULT";
                                ((KryptonCheckBox)c).Tag = "0 = no indication" + Environment.NewLine +
                                    "1 = Link fault indication";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "SW_CAN_HS_RX";
                                ((KryptonCheckBox)c).Tag = "0 = No Event" + Environment.NewLine +
                                    "1 = Transition to High Speed";
                            }
                            break;
                        case 18:
                            if (prot == ProtocolId.TP1_6_LOGICAL)
                            {
                                ((KryptonCheckBox)c).Text = "TP1_6_NO_ACK";
                                ((KryptonCheckBox)c).Tag = "0 = message with ack request" + Environment.NewLine +
                                    "1 = messaage did not request ack";
                            }
                            else
                            {
                                ((KryptonCheckBox)c).Text = "SW_CAN_NS_RX";
                                ((KryptonCheckBox)c).Tag = "0 = No Event" + Environment.NewLine +
                                    "1 = Transition to Normal Speed";
                            }
                            break;
                        case 19:
                            ((KryptonCheckBox)c).Text = "FD_CAN_BRS";
                            ((KryptonCheckBox)c).Tag = "0 = The CAN FD controller did not switch baud rate during the Data Phase (All bits at the Arbitration speed)"
                                + Environment.NewLine + "1 = The CAN FD controller switched to the alternate baud rate during the Data Phase.";
                            break;
                        case 20:
                            ((KryptonCheckBox)c).Text = "FD_CAN_FORMAT";
                            ((KryptonCheckBox)c).Tag = "0 = The message was received using the CAN 2.0 Format" + Environment.NewLine +
                                "1 = The message was received in the CAN FD Format";
                            break;
                        case 21:
                            ((KryptonCheckBox)c).Text = "FD_CAN_ESI";
                            ((KryptonCheckBox)c).Tag = "0 = Error Active Node" + Environment.NewLine +
                                "1 = Error Passive Node";
                            break;
                        case 22:
                        case 23:
                            ((KryptonCheckBox)c).Text = "Reserved for J2534-2";
                            break;
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                            ((KryptonCheckBox)c).Text = "Tool Manufacturer Specific";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only closes the form; flags already holds the edited value because every edit updates it
        /// immediately.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies flags into the check boxes. iFlag walks the bits from bit 0 upward. For example,
        /// flags = 0x109 checks boxes 0, 3 and 8. A box checks only if it is enabled and its bit is
        /// set. The guard blocks UpdateText, so a set bit on a disabled box shows unchecked but
        /// stays set in flags.
        /// </summary>
        private void UpdateChecks()
        {
            bSettingChecks = true;
            UInt32 iFlag = 1;
            for (int i = 0; i < 32; i++)
            {
                if (chks[i] != null)
                {
                    // Setting Checked raises CheckedChanged; bSettingChecks makes that handler
                    // return without touching flags.
                    chks[i].Checked = (chks[i].Enabled && ((flags & iFlag) != 0));
                }
                iFlag <<= 1;
            }
            bSettingChecks = false;
        }

        /// <summary>
        /// Rebuilds flags from the check boxes, setting or clearing each bit whose box exists. Bits
        /// with a null slot keep their old value. For example, checking box 4 when flags is 0x1
        /// gives 0x11.
        /// </summary>
        private void UpdateText()
        {
            UInt32 iFlag = 1;
            for (int i = 0; i < 32; i++)
            {
                if (chks[i] != null)
                {
                    if (chks[i].Checked)
                    {
                        flags |= iFlag;
                    }
                    else
                    {
                        flags &= ~iFlag;
                    }
                }
                iFlag <<= 1;
            }
            // Writing the text may raise tbFlags_TextChanged, which parses flags from this text
            // again and re-runs UpdateChecks under the guard. The boxes therefore end up matching
            // the parsed value.
            tbFlags.Text = TextCleanup.FlagsToText(flags);
        }

        /// <summary>
        /// Shared Enter handler for all 32 boxes, wired in SetupCheckBox. It shows the label and
        /// the Tag description set by SetCheckVals.
        /// </summary>
        private void chkBx_Enter(object sender, EventArgs e)
        {
            tbDescription.Text = ((KryptonCheckBox)sender).Text + Environment.NewLine + ((KryptonCheckBox)sender).Tag;
        }

        /// <summary>
        /// Shared handler for every box. It ignores changes made by UpdateChecks, so only user
        /// clicks rewrite flags.
        /// </summary>
        private void chkBx_CheckedChanged(object sender, EventArgs e)
        {
            if (!bSettingChecks)
            {
                UpdateText();
            }
        }

        /// <summary>
        /// Passes the text before the caret and the typed key to TextCleanup.AddToHexField. The
        /// character it returns replaces the one typed, which keeps the hex field's input under
        /// that helper's rules.
        /// </summary>
        private void tbFlags_KeyPress(object sender, KeyPressEventArgs e)
        {
            string str = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(str, e.KeyChar);
        }

        /// <summary>
        /// Fires on both typing and code writes of tbFlags.Text, so it is the single point where
        /// text becomes flags. It then refreshes the boxes.
        /// </summary>
        private void tbFlags_TextChanged(object sender, EventArgs e)
        {
            flags = TextCleanup.TextToFlags(((KryptonTextBox)sender).Text);
            UpdateChecks();
        }

        /// <summary>
        /// Releases the container's components when disposing explicitly, then lets the base Form
        /// dispose its controls.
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
        /// Applies the common setup for one bit's check box. The name becomes "chkBx" plus the
        /// two-digit index, for example 7 gives "chkBx07", and SetCheckVals relies on that format
        /// to place the box in chks. TabIndex equals the bit number, so tabbing follows bit order.
        /// The "chkBx(n)" text is a placeholder that SetCheckVals overwrites at load. Both shared
        /// event handlers are attached here.
        /// </summary>
        private void SetupCheckBox(KryptonCheckBox chk, int x, int y, int width, int index)
        {
            chk.Location = new Point(x, y);
            chk.Name = "chkBx" + index.ToString("00");
            chk.Size = new Size(width, 20);
            chk.TabIndex = index;
            chk.Values.Text = "chkBx(" + index + ")";
            chk.CheckedChanged += new EventHandler(chkBx_CheckedChanged);
            chk.Enter += new EventHandler(chkBx_Enter);
        }

        /// <summary>
        /// Creates and positions the 32 check boxes, the description box, the hex field and the
        /// Done button. The tbFlags handlers are attached here, so later writes to its Text go
        /// through tbFlags_TextChanged. The Controls.Add order sets the order SetCheckVals visits
        /// the boxes, but each box lands in its own chks slot either way. The form has a fixed
        /// border and no maximize box, and it runs FormRxStatus_Load when shown.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormRxStatus));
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
            this.tbDescription = new KryptonTextBox();
            this.btnDone = new KryptonButton();
            this.tbFlags = new KryptonTextBox();
            this.chkBx30 = new KryptonCheckBox();
            this.chkBx29 = new KryptonCheckBox();
            this.chkBx28 = new KryptonCheckBox();
            this.chkBx27 = new KryptonCheckBox();
            this.chkBx26 = new KryptonCheckBox();
            this.chkBx25 = new KryptonCheckBox();
            this.chkBx24 = new KryptonCheckBox();
            this.chkBx31 = new KryptonCheckBox();
            this.SuspendLayout();
            // first column: bits 0-9
            SetupCheckBox(this.chkBx07, 10, 164, 69, 7);
            SetupCheckBox(this.chkBx06, 10, 142, 69, 6);
            SetupCheckBox(this.chkBx05, 10, 120, 69, 5);
            SetupCheckBox(this.chkBx04, 10, 98, 69, 4);
            SetupCheckBox(this.chkBx03, 10, 76, 69, 3);
            SetupCheckBox(this.chkBx02, 10, 54, 69, 2);
            SetupCheckBox(this.chkBx01, 10, 32, 69, 1);
            SetupCheckBox(this.chkBx00, 10, 10, 69, 0);
            // second column: bits 10-19
            SetupCheckBox(this.chkBx11, 198, 32, 76, 11);
            SetupCheckBox(this.chkBx10, 198, 10, 76, 10);
            SetupCheckBox(this.chkBx09, 10, 208, 69, 9);
            SetupCheckBox(this.chkBx08, 10, 186, 69, 8);
            // third column: bits 20-31
            SetupCheckBox(this.chkBx23, 387, 76, 76, 23);
            SetupCheckBox(this.chkBx22, 387, 54, 76, 22);
            SetupCheckBox(this.chkBx21, 387, 32, 76, 21);
            SetupCheckBox(this.chkBx20, 387, 10, 76, 20);
            SetupCheckBox(this.chkBx19, 198, 208, 76, 19);
            SetupCheckBox(this.chkBx18, 198, 186, 76, 18);
            SetupCheckBox(this.chkBx17, 198, 164, 76, 17);
            SetupCheckBox(this.chkBx16, 198, 142, 76, 16);
            SetupCheckBox(this.chkBx15, 198, 120, 76, 15);
            SetupCheckBox(this.chkBx14, 198, 98, 76, 14);
            SetupCheckBox(this.chkBx13, 198, 76, 76, 13);
            SetupCheckBox(this.chkBx12, 198, 54, 76, 12);
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(10, 233);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(258, 95);
            this.tbDescription.TabIndex = 32;
            this.tbDescription.Text = "Description";
            // 
            // btnDone
            // 
            this.btnDone.Location = new Point(284, 303);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new Size(70, 25);
            this.btnDone.TabIndex = 34;
            this.btnDone.Values.Text = "Done";
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
            // 
            // tbFlags
            // 
            this.tbFlags.Location = new Point(276, 270);
            this.tbFlags.Name = "tbFlags";
            this.tbFlags.Size = new Size(86, 20);
            this.tbFlags.TabIndex = 33;
            this.tbFlags.Text = "txtFlags";
            this.tbFlags.TextChanged += new EventHandler(this.tbFlags_TextChanged);
            this.tbFlags.KeyPress += new KeyPressEventHandler(this.tbFlags_KeyPress);
            SetupCheckBox(this.chkBx30, 387, 230, 76, 30);
            SetupCheckBox(this.chkBx29, 387, 208, 76, 29);
            SetupCheckBox(this.chkBx28, 387, 186, 76, 28);
            SetupCheckBox(this.chkBx27, 387, 164, 76, 27);
            SetupCheckBox(this.chkBx26, 387, 142, 76, 26);
            SetupCheckBox(this.chkBx25, 387, 120, 76, 25);
            SetupCheckBox(this.chkBx24, 387, 98, 76, 24);
            SetupCheckBox(this.chkBx31, 387, 252, 76, 31);
            // 
            // FormRxStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(582, 340);
            this.Controls.Add(this.chkBx31);
            this.Controls.Add(this.chkBx30);
            this.Controls.Add(this.chkBx29);
            this.Controls.Add(this.chkBx28);
            this.Controls.Add(this.chkBx27);
            this.Controls.Add(this.chkBx26);
            this.Controls.Add(this.chkBx25);
            this.Controls.Add(this.chkBx24);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.tbFlags);
            this.Controls.Add(this.tbDescription);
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
            this.Name = "FormRxStatus";
            this.Text = "Rx Status";
            this.Load += new EventHandler(this.FormRxStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
