/*
 * Edits a 32-bit connection flags value through 32 check boxes, one per bit, and a hex text box,
 * keeping the two views in step. On load, the boxes are labelled for the protocol in prot_CF, and
 * bits that protocol does not use are disabled. The text box is then filled from flags and the
 * boxes are ticked to match. Ticking a box rebuilds flags and rewrites the text; typing in the
 * text re-parses flags and re-ticks the boxes, with bSettingChecks stopping the echo. Callers set
 * flags and prot_CF before showing the form and read both fields afterwards; editFlags is true
 * only when the user pressed Set.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    public partial class FormConFlags : Form
    {
        /// <summary>
        /// Check boxes indexed by bit number, so chks[i] stands for mask 1 &lt;&lt; i; the array is
        /// filled by SetCheckVals and stays empty until it runs.
        /// </summary>
        private KryptonCheckBox[] chks = new KryptonCheckBox[32];
        /// <summary>
        /// True while UpdateChecks ticks boxes in code, so their CheckedChanged events do not
        /// rebuild flags from a half-updated set of boxes.
        /// </summary>
        private bool bSettingChecks;
        /// <summary>
        /// In/out value: read at load, rewritten by every box or text change, and left holding the
        /// edited value on close.
        /// </summary>
        public uint flags;
        /// <summary>
        /// Chooses which bit labels and descriptions SetCheckVals shows; it must be set before the
        /// form loads.
        /// </summary>
        public ProtocolId prot_CF;
        /// <summary>
        /// Reset to false on load and set to true only by Set, so Cancel or closing the window
        /// leaves it false.
        /// </summary>
        public bool editFlags;

        public FormConFlags()
        {
            InitializeComponent();
            // Centers the dialog over its owner instead of using the default window position.
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void FormConFlags_Load(object sender, EventArgs e)
        {
            // Runs first so chks is filled and the Enabled states are set before any code reads
            // the boxes. The next line's TextChanged already calls UpdateChecks, which depends on
            // both.
            SetCheckVals( prot_CF);
            tbFlags.Text = TextCleanup.FlagsToText(flags);
            // Covers the case where the assignment above leaves the text unchanged and raises no
            // TextChanged, so the boxes still match flags.
            UpdateChecks();
            editFlags = false;
        }

        private void tbFlags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the text before the caret is passed on; the character TextCleanup returns
            // replaces the typed key, so TextCleanup decides what may be entered.
            String tbx = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(tbx, e.KeyChar);
        }

        /// <summary>
        /// Assigns each box's label, and a Tag holding the description shown on focus, from the bit
        /// number and protocol. It disables bits the protocol does not define and overrides the
        /// placeholder "chkBx(n)" text set in the designer.
        /// </summary>
        private void SetCheckVals(ProtocolId ProtID)
        {
            foreach (Control chk in Controls)
            {
                // Each box's bit index comes from the last two characters of its name, so chkBx08
                // maps to 8. The text boxes and buttons end in letters, fail the parse and are
                // skipped.
                if (int.TryParse(chk.Name.Substring(chk.Name.Length - 2), out int index))
                {
                    // Fills chks as a side effect; UpdateChecks and UpdateText depend on this
                    // having run.
                    chks[index] = (KryptonCheckBox)chk;
                    switch (index)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 8: //CAN
                            // Bit 8 is labelled and enabled only for the four CAN protocol values;
                            // for any other protocol it is disabled.
                            switch (ProtID)
                            {
                                case ProtocolId.CAN:
                                case ProtocolId.SW_CAN:
                                case ProtocolId.FT_CAN:
                                case ProtocolId.FD_CAN:
                                    chk.Text = "CAN 29BIT ID";
                                    chk.Tag = "CAN ID type for CAN and ISO 15765 channels only (when CAN_ID_BOTH is set to 0)" + Environment.NewLine +
                                                "0 = Transmit/Receive standard CAN IDs (11 bit)" + Environment.NewLine +
                                                "1 = Transmit/Receive extended CAN IDs (29 bit)";
                                    break;
                                default:
                                    chk.Text = "Reserved for SAE";
                                    chk.Enabled = false;
                                    break;
                            }

                            break;
                        case 9: //ISO9141 14230
                            // For bit 9, only ISO9141 and ISO14230 enable the box; every other
                            // protocol leaves it disabled.
                            if (ProtID == ProtocolId.ISO9141 || ProtID == ProtocolId.ISO14230)
                            {
                                chk.Text = "CHECKSUM DISABLED";
                                chk.Tag = "Checksum control for ISO 9141 and ISO 14230 channels only" + Environment.NewLine +
                                            "1 = During reception or transmission, the Pass-Thru Interface shall not" +
                                            " alter messages read from or written to the physical vehicle bus (that is," +
                                            " no checksums shall be appended, verified, or removed).";
                            }
                            else
                            {
                                chk.Text = "Reserved for SAE";
                                chk.Enabled = false;
                            }

                            break;
                        case 10:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 11: //CAN ETC
                            switch (ProtID)
                            {
                                case ProtocolId.CAN:
                                case ProtocolId.SW_CAN:
                                case ProtocolId.FT_CAN:
                                case ProtocolId.FD_CAN:
                                    chk.Text = "CAN ID BOTH";
                                    chk.Tag = "CAN ID support type for CAN and ISO 15765 channels only" + Environment.NewLine +
                                                "0 = either standard or extended CAN ID types used, the CAN ID type is selected by CAN_29BIT_ID" + Environment.NewLine +
                                                "1 = both standard and extended CAN ID types used, CAN_29BIT_ID is ignored.";
                                    break;
                                default:
                                    chk.Text = "Reserved for SAE";
                                    chk.Enabled = false;
                                    break;
                            }

                            break;
                        case 12: //ISO etc
                            if (ProtID == ProtocolId.ISO9141 || ProtID == ProtocolId.ISO14230)
                            {
                                chk.Text = "K LINE ONLY";
                                chk.Tag = "L line usage for the initialization address on ISO 9141 and ISO 14230 channels only" + Environment.NewLine +
                                            "0 = use L-line and K-Line for initialization and K Line for subsequent bidirectional communication." + Environment.NewLine +
                                            "1 = use K-Line only line for both initialization and subsequent bidirectional communication. " +
                                            "L Line is not used.";
                            }
                            else
                            {
                                chk.Text = "Reserved for SAE";
                                chk.Enabled = false;
                            }
                            break;
                        case 13:
                        case 14:
                        case 15:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 16:
                            // Bits 16 and 17 mean different things for ETHERNET_NDIS and ETHERNET,
                            // so the label and description depend on which of the two is chosen.
                            if (ProtID == ProtocolId.ETHERNET_NDIS)
                            {
                                chk.Text = "NDIS_PINS_OPTION1";
                                chk.Tag = "Ethernet NDIS pin selection" + Environment.NewLine +
                                          "0 = not selected." + Environment.NewLine +
                                          "1 = Use pins 3,11,12,13.";
                            }
                            else if (ProtID == ProtocolId.ETHERNET)
                            {
                                chk.Text = "ETH_FLAG_MANUAL_NEGOTIATE";
                                chk.Tag = "Ethernet manually negotiate the connection" + Environment.NewLine +
                                          "0 = Auto Negociate." + Environment.NewLine +
                                          "1 = Manual negociate.";
                            }
                            else
                            {
                                chk.Text = "Reserved for SAE";
                                chk.Enabled = false;
                            }
                            break;
                        case 17:
                            if (ProtID == ProtocolId.ETHERNET_NDIS)
                            {
                                chk.Text = "NDIS_PINS_OPTION2";
                                chk.Tag = "Ethernet NDIS pin selection" + Environment.NewLine +
                                          "0 = not selected." + Environment.NewLine +
                                          "1 = Use pins 1,9,12,13.";
                            }
                            else if (ProtID == ProtocolId.ETHERNET)
                            {
                                chk.Text = "ETH_FLAG_HALF_DUPLEX";
                                chk.Tag = "Ethernet half duplex connection" + Environment.NewLine +
                                          "0 = Auto Negociate." + Environment.NewLine +
                                          "1 = force half duplex.";
                            }
                            else
                            {
                                chk.Text = "Reserved for SAE";
                                chk.Enabled = false;
                            }
                            break;
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 23:
                            // For bit 23, the CAN protocols and J1850PWM enable it; VPW and the
                            // ISO K-line protocols do not.
                            switch (ProtID)
                            {
                                case ProtocolId.CAN:
                                case ProtocolId.SW_CAN:
                                case ProtocolId.FT_CAN:
                                case ProtocolId.FD_CAN:
                                case ProtocolId.J1850PWM:
                                    chk.Text = "LISTEN_ONLY";
                                    chk.Tag = "1 = J1850PWM, CAN, FT_CAN, SW_CAN FD_CAN listen only mode";
                                    break;
                                default:
                                    chk.Text = "Reserved for SAE";
                                    chk.Enabled = false;
                                    break;
                            }

                            break;
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 28:
                            // Bit 28 is enabled for the K-line and J1850 protocols, the reverse of
                            // the CAN-only bits above.
                            if (ProtID == ProtocolId.ISO9141 || ProtID == ProtocolId.ISO14230 || ProtID == ProtocolId.J1850VPW || ProtID == ProtocolId.J1850PWM)
                            {
                                chk.Text = "SNIFF_MODE";
                                chk.Tag = "1 = J1850PWM, VPW, ISO9141 sniff mode";
                            }
                            else
                            {
                                chk.Text = "Reserved for SAE";
                                chk.Enabled = false;
                            }
                            break;
                        case 29:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 30:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        case 31:
                            chk.Text = "Reserved for SAE";
                            chk.Enabled = false;
                            break;
                        default:
                            break;
                    }

                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Copies the box states into flags before the close, because the caller reads flags
            // once the dialog returns.
            UpdateText();
            editFlags = true;
            this.Close();
        }

        /// <summary>
        /// Pushes flags into the boxes bit by bit. For example, flags 0x900 ticks boxes 8 and 11
        /// for a CAN protocol, but for ISO9141 both are disabled and shown unticked, since a
        /// disabled box is always unticked.
        /// </summary>
        private void UpdateChecks()
        {
            // Without this guard, each tick would fire CheckedChanged, call UpdateText and
            // overwrite flags partway through the loop.
            bSettingChecks = true;
            uint mask = 0x01;
            for (int i = 0; i < 32; i++)
            {
                if(chks[i] != null)
                {
                    chks[i].Checked = chks[i].Enabled && ((flags & mask) != 0);
                }
                // The mask moves one bit per index; after index 31 it shifts to zero, which is
                // harmless because the loop ends there.
                mask <<= 1;
            }
            bSettingChecks = false;
        }

        /// <summary>
        /// Rebuilds flags from the boxes by setting or clearing each box's bit, so indexes with no
        /// box keep their old bit. Disabled boxes are unticked, so their bits end up cleared; with
        /// boxes 8 and 11 ticked, flags becomes 0x900.
        /// </summary>
        private void UpdateText()
        {
            uint mask = 0x01;
            for (int i = 0; i < 32; i++)
            {
                if (chks[i] != null)
                {
                    if (chks[i].Checked)
                    {
                        flags |= mask;
                    }
                    else
                    {
                        flags &= ~mask;
                    }
                }
                mask <<= 1;
            }
            // Writing the text raises tbFlags_TextChanged, which parses flags back from the text
            // and re-ticks the boxes under the guard.
            tbFlags.Text = TextCleanup.FlagsToText(flags);
        }

        private void chkBx_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while UpdateChecks is ticking boxes, so only user clicks rebuild flags.
            if(!bSettingChecks)
                UpdateText();
        }

        private void chkBx_Enter(object sender, EventArgs e)
        {
            // Shows the label and the Tag description; reserved bits have no Tag, so only their
            // label appears.
            tbDescription.Text = ((KryptonCheckBox)sender).Text + Environment.NewLine + ((KryptonCheckBox)sender).Tag;
        }

        private void tbFlags_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-parses the whole text into flags immediately, so flags follows the
            // text while typing, not only when Set is pressed.
            flags = TextCleanup.TextToFlags(((KryptonTextBox)sender).Text);
            UpdateChecks();
        }
    }
}
