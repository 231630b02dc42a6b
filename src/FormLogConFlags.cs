/*
 * Edits a 32-bit flags value in a dialog that keeps 32 check boxes and a hex text box in step. The
 * caller sets flags and prot_LCF before showing it. On load, the check boxes are bound to bit
 * positions, labelled for the protocol and filled from flags. Checking a box rebuilds flags and
 * the text, and editing the text reparses flags and re-checks the boxes; m_bSettingChecks breaks
 * the loop between the two. Only Set leaves editFlags true; Cancel or closing the window leaves it
 * false, though flags may already hold edited text.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    public partial class FormLogConFlags : Form
    {
        public uint flags;
        public ProtocolId prot_LCF;
        /// <summary>
        /// Indexed by bit number and filled by SetCheckVals from control names; an entry with no
        /// matching control stays null and the loops skip it.
        /// </summary>
        KryptonCheckBox[] chks = new KryptonCheckBox[32];
        public bool editFlags;
        /// <summary>
        /// True while UpdateChecks writes Checked, so the CheckedChanged events this raises don't
        /// rebuild flags from a half-updated set of boxes.
        /// </summary>
        bool m_bSettingChecks;

        public FormLogConFlags()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private void FormLogConFlags_Load(object sender, EventArgs e)
        {
            // Must run first because it fills chks, which UpdateChecks reads. Assigning
            // tbFlags.Text then fires TextChanged, which reparses flags and syncs the boxes once
            // before the explicit UpdateChecks call.
            SetCheckVals(prot_LCF);
            tbFlags.Text = TextCleanup.FlagsToText(flags);
            UpdateChecks();
            editFlags = false;
        }

        private void tbFlags_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the text left of the caret is passed, and the typed key is replaced by whatever
            // AddToHexField returns.
            string t = ((KryptonTextBox)sender).Text.Substring(0, ((KryptonTextBox)sender).SelectionStart);
            e.KeyChar = TextCleanup.AddToHexField(t, e.KeyChar);
        }

        void SetCheckVals(ProtocolId m_ProtID)
        {
            foreach (Control ctrl in this.Controls)
            {
                string name = ctrl.Name.Substring(0, (ctrl.Name.Length - 2));

                // Only the check boxes have names ending in two digits, so chkBx07 maps to index
                // 7. Any other control whose name ended in digits would fail the cast below.
                if (int.TryParse(ctrl.Name.Substring(ctrl.Name.Length - 2), out int result))
                {
                    chks[result] = (KryptonCheckBox)ctrl;
                    switch (result)
                    {
                        // Only bits 0, 16 and 17 can be enabled, and only for the protocols
                        // tested. Every other bit is labelled reserved and disabled, with no Tag.
                        case 0:
                            if (m_ProtID == ProtocolId.ISO15765_LOGICAL)
                            {
                                ((KryptonCheckBox)ctrl).Text = "FULL DUPLEX";
                                ((KryptonCheckBox)ctrl).Tag = "Indicates if the channel is full or half-duplex on ISO 15765 channels only" + Environment.NewLine +
                                    "0 = Half-duplex" + Environment.NewLine +
                                    "1 = Full-duplex";
                            }
                            else
                            {
                                ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                                ((KryptonCheckBox)ctrl).Enabled = false;
                            }
                            break;

                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 10:
                            ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                            ((KryptonCheckBox)ctrl).Enabled = false;
                            break;

                        case 8:
                        case 9:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                            ((KryptonCheckBox)ctrl).Enabled = false;
                            break;

                        case 16:
                            if (m_ProtID == ProtocolId.J1939_LOGICAL || m_ProtID == ProtocolId.TP2_0_LOGICAL)
                            {
                                ((KryptonCheckBox)ctrl).Text = "RECEIVE_BROADCAST";
                                ((KryptonCheckBox)ctrl).Tag = "Indicates if the channel receives broadcast messages" + Environment.NewLine +
                                    "0 = Do not receive Broadcast messages." + Environment.NewLine +
                                    "1 = Receive all Broadcast messages.";
                            }
                            else
                            {
                                ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                                ((KryptonCheckBox)ctrl).Enabled = false;
                            }
                            break;

                        case 17:
                            if (m_ProtID == ProtocolId.ISO15765_LOGICAL)
                            {
                                ((KryptonCheckBox)ctrl).Text = "ISO15765_ON_J1939";
                                ((KryptonCheckBox)ctrl).Tag = "ISO15765 on a J1939 network (ignore Priority bits)" + Environment.NewLine +
                                    "0 = Normal ISO15765." + Environment.NewLine +
                                    "1 = Ignore Priority bits in address.";
                            }
                            else
                            {
                                ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                                ((KryptonCheckBox)ctrl).Enabled = false;
                            }
                            break;

                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                            ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                            ((KryptonCheckBox)ctrl).Enabled = false;
                            break;

                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 30:
                            ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                            ((KryptonCheckBox)ctrl).Enabled = false;
                            break;

                        case 28:
                        case 29:
                        case 31:
                            ((KryptonCheckBox)ctrl).Text = "Reserved for SAE";
                            ((KryptonCheckBox)ctrl).Enabled = false;
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            UpdateText();
            // UpdateText runs before editFlags is set, so flags already reflects the boxes, with
            // the bits of disabled boxes cleared.
            editFlags = true;
            Close();
        }

        void UpdateChecks()
        {
            m_bSettingChecks = true;
            // Example: flags 0x00010001 on an ISO15765_LOGICAL channel checks bit 0 but leaves bit
            // 16 unchecked, because a disabled box is never checked.
            uint mask = 0x00000001;
            for (int i = 0; i < 32; i++)
            {
                if (chks[i] != null)
                    chks[i].Checked = chks[i].Enabled && ((flags & mask) > 0);
                mask <<= 1;
            }
            m_bSettingChecks = false;
        }

        void UpdateText()
        {
            uint mask = 0x00000001;
            for (int i = 0; i < 32; i++)
            {
                // Unchecked boxes clear their bit, so any bit behind a disabled box becomes 0.
                // Null entries leave their bit unchanged.
                if (chks[i] != null)
                {
                    if (chks[i].Checked)
                        flags |= mask;
                    else
                        flags &= ~mask;
                }
                mask <<= 1;
            }

            // This fires tbFlags_TextChanged, which reparses the same value and calls UpdateChecks
            // under the guard.
            tbFlags.Text = TextCleanup.FlagsToText(flags);
        }

        private void chkBx_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while UpdateChecks is setting boxes; otherwise a single click rewrites both
            // flags and the text.
            if (!m_bSettingChecks)
                UpdateText();
        }

        private void chkBx_Enter(object sender, EventArgs e)
        {
            // Reserved boxes carry no Tag, so only their label is shown.
            tbDescription.Text = ((KryptonCheckBox)sender).Text + Environment.NewLine +
                ((KryptonCheckBox)sender).Tag;
        }

        private void tbFlags_TextChanged(object sender, EventArgs e)
        {
            // Runs on every edit, including each keystroke, so flags tracks the text even before
            // Set is pressed.
            flags = TextCleanup.TextToFlags(((KryptonTextBox)sender).Text);
            UpdateChecks();
        }
    }
}
