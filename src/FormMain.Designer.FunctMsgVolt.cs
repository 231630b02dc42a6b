/*
 * Lays out two pages of the main form by assigning positions, sizes, captions, tab order and event
 * subscriptions to controls held in fields of the form. The first page is a grid of numbered
 * address rows in three columns. A row has a number label, a narrow input box that sends its key
 * presses to one shared byte handler, and a "Delete" toggle that starts hidden and reports changes
 * to one shared handler. Device and protocol drop-down lists sit under the grid. The voltage page
 * holds a battery reading group, a programming voltage group with pin, level and activation
 * sub-groups, and a device selector, and its buttons and pin choices are wired to click and
 * checked-changed handlers. The method constructs nothing, so every field must already hold an
 * instance before it runs, and running it twice would subscribe each handler twice because every
 * subscription uses +=.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;

using ComponentFactory.Krypton.Toolkit;

namespace J2534_1Tool_0500
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Sets properties and subscribes events on existing instances only. The first statement
        /// that touches a field still holding null throws a NullReferenceException and leaves the
        /// rest of the layout undone. Statements appear grouped by control rather than in tab or
        /// screen order, so their order here has no effect on what the user sees.
        /// </summary>
        private void InitializeFunctMsgAndVoltPages()
        {
            #region A_Message_Functions
            #region fctMsgs_kryptonTextBox_ModA_27
            // Column three of the grid puts its input boxes at x = 512, and each row sits 26
            // pixels below the one before it. Row 22 starts at y = 24, so row 27 lands at 24 + 26
            // × 5 = 154, which is the value set here.
            fctMsgTbModA27.Location = new System.Drawing.Point(512, 154);
            fctMsgTbModA27.Name = "fctMsgTbModA27";
            fctMsgTbModA27.Size = new System.Drawing.Size(48, 23);
            // Tab indices follow the address number rather than the order of these statements. Row
            // n's input box gets 2n and its Delete toggle gets 2n + 1, so row 27's box gets 2 × 27
            // = 54, even though this block walks the column from the bottom up.
            fctMsgTbModA27.TabIndex = 54;
            // The same byte key-press handler is subscribed on every input box in the grid. Any
            // behaviour that differs between rows therefore has to come from the sender argument
            // the handler receives, not from a separate method per box.
            fctMsgTbModA27.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_26
            // Delete toggles sit 57 pixels to the right of their input box, here 512 + 57 = 569.
            // That leaves a 9-pixel gap after the 48-pixel-wide box, and the same offset holds in
            // all three columns (88 → 145, 299 → 356).
            fctMsgChkBxA26.Location = new System.Drawing.Point(569, 128);
            fctMsgChkBxA26.Name = "fctMsgChkBxA26";
            fctMsgChkBxA26.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA26.TabIndex = 53;
            fctMsgChkBxA26.Values.Text = "Delete";
            // The toggle starts hidden, and nothing in this method shows it, so the Delete option
            // for a row stays invisible until other code sets Visible to true. While hidden it is
            // also skipped by Tab navigation, even though it keeps its tab index.
            fctMsgChkBxA26.Visible = false;
            // One CheckedChanged handler serves all the Delete toggles. The event fires both when
            // a toggle becomes checked and when it is cleared, including when code assigns
            // Checked, so the handler runs for programmatic resets as well as for clicks.
            fctMsgChkBxA26.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_26
            fctMsgTbModA26.Location = new System.Drawing.Point(512, 128);
            fctMsgTbModA26.Name = "fctMsgTbModA26";
            fctMsgTbModA26.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA26.TabIndex = 52;
            fctMsgTbModA26.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_25
            fctMsgChkBxA25.Location = new System.Drawing.Point(569, 102);
            fctMsgChkBxA25.Name = "fctMsgChkBxA25";
            fctMsgChkBxA25.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA25.TabIndex = 51;
            fctMsgChkBxA25.Values.Text = "Delete";
            fctMsgChkBxA25.Visible = false;
            fctMsgChkBxA25.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_25
            fctMsgTbModA25.Location = new System.Drawing.Point(512, 102);
            fctMsgTbModA25.Name = "fctMsgTbModA25";
            fctMsgTbModA25.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA25.TabIndex = 50;
            fctMsgTbModA25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_24
            fctMsgChkBxA24.Location = new System.Drawing.Point(569, 76);
            fctMsgChkBxA24.Name = "fctMsgChkBxA24";
            fctMsgChkBxA24.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA24.TabIndex = 49;
            fctMsgChkBxA24.Values.Text = "Delete";
            fctMsgChkBxA24.Visible = false;
            fctMsgChkBxA24.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_24
            fctMsgTbModA24.Location = new System.Drawing.Point(512, 76);
            fctMsgTbModA24.Name = "fctMsgTbModA24";
            fctMsgTbModA24.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA24.TabIndex = 48;
            fctMsgTbModA24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_23
            // Worked example for row 23: y = 24 + 26 × 1 = 50 and the toggle's tab index is 2 × 23
            // + 1 = 47. Both values come from the same per-row pattern as the neighbouring rows.
            fctMsgChkBxA23.Location = new System.Drawing.Point(569, 50);
            fctMsgChkBxA23.Name = "fctMsgChkBxA23";
            fctMsgChkBxA23.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA23.TabIndex = 47;
            fctMsgChkBxA23.Values.Text = "Delete";
            fctMsgChkBxA23.Visible = false;
            fctMsgChkBxA23.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_23
            fctMsgTbModA23.Location = new System.Drawing.Point(512, 50);
            fctMsgTbModA23.Name = "fctMsgTbModA23";
            fctMsgTbModA23.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA23.TabIndex = 46;
            fctMsgTbModA23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_22
            fctMsgChkBxA22.Location = new System.Drawing.Point(569, 24);
            fctMsgChkBxA22.Name = "fctMsgChkBxA22";
            fctMsgChkBxA22.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA22.TabIndex = 45;
            fctMsgChkBxA22.Values.Text = "Delete";
            fctMsgChkBxA22.Visible = false;
            fctMsgChkBxA22.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_22
            // Row 22 is the top of column three, at the same y = 24 as row 11 at the top of column
            // two. Its tab index 44 follows straight after row 21's toggle at 43, so Tab moves
            // from the bottom of column two to the top of column three.
            fctMsgTbModA22.Location = new System.Drawing.Point(512, 24);
            fctMsgTbModA22.Name = "fctMsgTbModA22";
            fctMsgTbModA22.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA22.TabIndex = 44;
            fctMsgTbModA22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonLabel_A_31
            // Number labels in column three sit at x = 432 and are 27 pixels wide, ending at 432 +
            // 27 = 459. That leaves a 53-pixel gap before the input boxes at 512, the same gap as
            // in columns one (35 → 88) and two (246 → 299).
            fctMsgLblA31.Location = new System.Drawing.Point(432, 258);
            fctMsgLblA31.Name = "fctMsgLblA31";
            fctMsgLblA31.Size = new System.Drawing.Size(27, 20);
            // Label tab indices run from 141 upward, well above the 0–54 range of the input boxes
            // and toggles. TabStop is false on the labels, so these numbers never take part in
            // keyboard navigation.
            fctMsgLblA31.TabIndex = 240;
            fctMsgLblA31.TabStop = false;
            // The caption is the row's address number followed by a colon, matching the digits in
            // the control's name.
            fctMsgLblA31.Values.Text = "31:";
            #endregion
            #region fctMsgs_kryptonLabel_A_30
            // Labels in this column go up to row 31 at y = 24 + 26 × 9 = 258, so column three's
            // labels reach lower than its input boxes, the last of which is row 27 at 154.
            fctMsgLblA30.Location = new System.Drawing.Point(432, 232);
            fctMsgLblA30.Name = "fctMsgLblA30";
            fctMsgLblA30.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA30.TabIndex = 239;
            fctMsgLblA30.TabStop = false;
            fctMsgLblA30.Values.Text = "30:";
            #endregion
            #region fctMsgs_kryptonLabel_A_29
            fctMsgLblA29.Location = new System.Drawing.Point(432, 206);
            fctMsgLblA29.Name = "fctMsgLblA29";
            fctMsgLblA29.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA29.TabIndex = 238;
            fctMsgLblA29.TabStop = false;
            fctMsgLblA29.Values.Text = "29:";
            #endregion
            #region fctMsgs_kryptonLabel_A_28
            fctMsgLblA28.Location = new System.Drawing.Point(432, 180);
            fctMsgLblA28.Name = "fctMsgLblA28";
            fctMsgLblA28.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA28.TabIndex = 237;
            fctMsgLblA28.TabStop = false;
            fctMsgLblA28.Values.Text = "28:";
            #endregion
            #region fctMsgs_kryptonLabel_A_27
            fctMsgLblA27.Location = new System.Drawing.Point(432, 154);
            fctMsgLblA27.Name = "fctMsgLblA27";
            fctMsgLblA27.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA27.TabIndex = 236;
            fctMsgLblA27.TabStop = false;
            fctMsgLblA27.Values.Text = "27:";
            #endregion
            #region fctMsgs_kryptonLabel_A_26
            fctMsgLblA26.Location = new System.Drawing.Point(432, 128);
            fctMsgLblA26.Name = "fctMsgLblA26";
            fctMsgLblA26.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA26.TabIndex = 235;
            fctMsgLblA26.TabStop = false;
            fctMsgLblA26.Values.Text = "26:";
            #endregion
            #region fctMsgs_kryptonLabel_A_25
            fctMsgLblA25.Location = new System.Drawing.Point(432, 102);
            fctMsgLblA25.Name = "fctMsgLblA25";
            fctMsgLblA25.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA25.TabIndex = 234;
            fctMsgLblA25.TabStop = false;
            fctMsgLblA25.Values.Text = "25:";
            #endregion
            #region fctMsgs_kryptonLabel_A_24
            fctMsgLblA24.Location = new System.Drawing.Point(432, 76);
            fctMsgLblA24.Name = "fctMsgLblA24";
            fctMsgLblA24.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA24.TabIndex = 233;
            fctMsgLblA24.TabStop = false;
            fctMsgLblA24.Values.Text = "24:";
            #endregion
            #region fctMsgs_kryptonLabel_A_23
            fctMsgLblA23.Location = new System.Drawing.Point(432, 50);
            fctMsgLblA23.Name = "fctMsgLblA23";
            fctMsgLblA23.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA23.TabIndex = 232;
            fctMsgLblA23.TabStop = false;
            fctMsgLblA23.Values.Text = "23:";
            #endregion
            #region fctMsgs_kryptonLabel_A_22
            // Row 22's label shares y = 24 with its input box and toggle. That shared y value is
            // what visually ties a label to its row, since the label has no other link to the box
            // in this method.
            fctMsgLblA22.Location = new System.Drawing.Point(432, 24);
            fctMsgLblA22.Name = "fctMsgLblA22";
            fctMsgLblA22.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA22.TabIndex = 231;
            fctMsgLblA22.TabStop = false;
            fctMsgLblA22.Values.Text = "22:";
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_21
            // Column two puts its toggles at x = 356 and its input boxes at 299. Rows 11 to 21
            // start at y = 24, so row 21 lands at 24 + 26 × 10 = 284, two pixels higher than row
            // 10 at the bottom of column one (286).
            fctMsgChkBxA21.Location = new System.Drawing.Point(356, 284);
            fctMsgChkBxA21.Name = "fctMsgChkBxA21";
            fctMsgChkBxA21.Size = new System.Drawing.Size(59, 20);
            // Tab index 43 = 2 × 21 + 1, the last control of column two. Focus then moves to row
            // 22's input box at 44.
            fctMsgChkBxA21.TabIndex = 43;
            fctMsgChkBxA21.Values.Text = "Delete";
            fctMsgChkBxA21.Visible = false;
            fctMsgChkBxA21.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_21
            // Row 21's input box gets tab index 42 = 2 × 21, directly before its own toggle at 43.
            fctMsgTbModA21.Location = new System.Drawing.Point(299, 284);
            fctMsgTbModA21.Name = "fctMsgTbModA21";
            fctMsgTbModA21.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA21.TabIndex = 42;
            fctMsgTbModA21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_20
            fctMsgChkBxA20.Location = new System.Drawing.Point(356, 258);
            fctMsgChkBxA20.Name = "fctMsgChkBxA20";
            fctMsgChkBxA20.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA20.TabIndex = 41;
            fctMsgChkBxA20.Values.Text = "Delete";
            fctMsgChkBxA20.Visible = false;
            fctMsgChkBxA20.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_20
            // Input boxes in this column keep the 48 × 23 size used across the grid. The box is
            // three pixels taller than the 20-pixel toggle beside it, and both start at the same
            // y.
            fctMsgTbModA20.Location = new System.Drawing.Point(299, 258);
            fctMsgTbModA20.Name = "fctMsgTbModA20";
            fctMsgTbModA20.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA20.TabIndex = 40;
            fctMsgTbModA20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_19
            fctMsgChkBxA19.Location = new System.Drawing.Point(356, 232);
            fctMsgChkBxA19.Name = "fctMsgChkBxA19";
            fctMsgChkBxA19.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA19.TabIndex = 39;
            fctMsgChkBxA19.Values.Text = "Delete";
            fctMsgChkBxA19.Visible = false;
            fctMsgChkBxA19.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_19
            fctMsgTbModA19.Location = new System.Drawing.Point(299, 232);
            fctMsgTbModA19.Name = "fctMsgTbModA19";
            fctMsgTbModA19.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA19.TabIndex = 38;
            fctMsgTbModA19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_18
            fctMsgChkBxA18.Location = new System.Drawing.Point(356, 206);
            fctMsgChkBxA18.Name = "fctMsgChkBxA18";
            fctMsgChkBxA18.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA18.TabIndex = 37;
            fctMsgChkBxA18.Values.Text = "Delete";
            fctMsgChkBxA18.Visible = false;
            fctMsgChkBxA18.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_18
            fctMsgTbModA18.Location = new System.Drawing.Point(299, 206);
            fctMsgTbModA18.Name = "fctMsgTbModA18";
            fctMsgTbModA18.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA18.TabIndex = 36;
            fctMsgTbModA18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_17
            fctMsgChkBxA17.Location = new System.Drawing.Point(356, 180);
            fctMsgChkBxA17.Name = "fctMsgChkBxA17";
            fctMsgChkBxA17.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA17.TabIndex = 35;
            fctMsgChkBxA17.Values.Text = "Delete";
            fctMsgChkBxA17.Visible = false;
            fctMsgChkBxA17.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_17
            fctMsgTbModA17.Location = new System.Drawing.Point(299, 180);
            fctMsgTbModA17.Name = "fctMsgTbModA17";
            fctMsgTbModA17.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA17.TabIndex = 34;
            fctMsgTbModA17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_16
            fctMsgChkBxA16.Location = new System.Drawing.Point(356, 154);
            fctMsgChkBxA16.Name = "fctMsgChkBxA16";
            fctMsgChkBxA16.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA16.TabIndex = 33;
            fctMsgChkBxA16.Values.Text = "Delete";
            fctMsgChkBxA16.Visible = false;
            fctMsgChkBxA16.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_16
            fctMsgTbModA16.Location = new System.Drawing.Point(299, 154);
            fctMsgTbModA16.Name = "fctMsgTbModA16";
            fctMsgTbModA16.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA16.TabIndex = 32;
            fctMsgTbModA16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_15
            fctMsgChkBxA15.Location = new System.Drawing.Point(356, 128);
            fctMsgChkBxA15.Name = "fctMsgChkBxA15";
            fctMsgChkBxA15.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA15.TabIndex = 31;
            fctMsgChkBxA15.Values.Text = "Delete";
            fctMsgChkBxA15.Visible = false;
            fctMsgChkBxA15.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_15
            fctMsgTbModA15.Location = new System.Drawing.Point(299, 128);
            fctMsgTbModA15.Name = "fctMsgTbModA15";
            fctMsgTbModA15.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA15.TabIndex = 30;
            fctMsgTbModA15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_14
            fctMsgChkBxA14.Location = new System.Drawing.Point(356, 102);
            fctMsgChkBxA14.Name = "fctMsgChkBxA14";
            fctMsgChkBxA14.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA14.TabIndex = 29;
            fctMsgChkBxA14.Values.Text = "Delete";
            fctMsgChkBxA14.Visible = false;
            fctMsgChkBxA14.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_14
            fctMsgTbModA14.Location = new System.Drawing.Point(299, 102);
            fctMsgTbModA14.Name = "fctMsgTbModA14";
            fctMsgTbModA14.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA14.TabIndex = 28;
            fctMsgTbModA14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_13
            fctMsgChkBxA13.Location = new System.Drawing.Point(356, 76);
            fctMsgChkBxA13.Name = "fctMsgChkBxA13";
            fctMsgChkBxA13.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA13.TabIndex = 27;
            fctMsgChkBxA13.Values.Text = "Delete";
            fctMsgChkBxA13.Visible = false;
            fctMsgChkBxA13.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_13
            fctMsgTbModA13.Location = new System.Drawing.Point(299, 76);
            fctMsgTbModA13.Name = "fctMsgTbModA13";
            fctMsgTbModA13.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA13.TabIndex = 26;
            fctMsgTbModA13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_12
            fctMsgChkBxA12.Location = new System.Drawing.Point(356, 50);
            fctMsgChkBxA12.Name = "fctMsgChkBxA12";
            fctMsgChkBxA12.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA12.TabIndex = 25;
            fctMsgChkBxA12.Values.Text = "Delete";
            fctMsgChkBxA12.Visible = false;
            fctMsgChkBxA12.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_12
            fctMsgTbModA12.Location = new System.Drawing.Point(299, 50);
            fctMsgTbModA12.Name = "fctMsgTbModA12";
            fctMsgTbModA12.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA12.TabIndex = 24;
            fctMsgTbModA12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_11
            // Row 11's toggle, at the top of column two, takes tab index 23. Row 11's input box
            // takes 22, right after row 10's toggle at 21 in column one.
            fctMsgChkBxA11.Location = new System.Drawing.Point(356, 24);
            fctMsgChkBxA11.Name = "fctMsgChkBxA11";
            fctMsgChkBxA11.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA11.TabIndex = 23;
            fctMsgChkBxA11.Values.Text = "Delete";
            fctMsgChkBxA11.Visible = false;
            fctMsgChkBxA11.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_11
            // Row 11's input box is the first control of column two and uses tab index 22,
            // continuing the 2n numbering from column one without a break.
            fctMsgTbModA11.Location = new System.Drawing.Point(299, 24);
            fctMsgTbModA11.Name = "fctMsgTbModA11";
            fctMsgTbModA11.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA11.TabIndex = 22;
            fctMsgTbModA11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonLabel_A_21
            // Column two's labels sit at x = 219 and are 27 pixels wide, ending at 246. All labels
            // in this column have two-digit numbers, so they all use the wider 27-pixel size.
            fctMsgLblA21.Location = new System.Drawing.Point(219, 284);
            fctMsgLblA21.Name = "fctMsgLblA21";
            fctMsgLblA21.Size = new System.Drawing.Size(27, 20);
            // Column two's labels use tab indices 187 to 197. As elsewhere, TabStop is off, so
            // only the input boxes and toggles take part in navigation.
            fctMsgLblA21.TabIndex = 197;
            fctMsgLblA21.TabStop = false;
            fctMsgLblA21.Values.Text = "21:";
            #endregion
            #region fctMsgs_kryptonLabel_A_20
            fctMsgLblA20.Location = new System.Drawing.Point(219, 258);
            fctMsgLblA20.Name = "fctMsgLblA20";
            fctMsgLblA20.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA20.TabIndex = 196;
            fctMsgLblA20.TabStop = false;
            fctMsgLblA20.Values.Text = "20:";
            #endregion
            #region fctMsgs_kryptonLabel_A_19
            fctMsgLblA19.Location = new System.Drawing.Point(219, 232);
            fctMsgLblA19.Name = "fctMsgLblA19";
            fctMsgLblA19.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA19.TabIndex = 195;
            fctMsgLblA19.TabStop = false;
            fctMsgLblA19.Values.Text = "19:";
            #endregion
            #region fctMsgs_kryptonLabel_A_18
            fctMsgLblA18.Location = new System.Drawing.Point(219, 206);
            fctMsgLblA18.Name = "fctMsgLblA18";
            fctMsgLblA18.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA18.TabIndex = 194;
            fctMsgLblA18.TabStop = false;
            fctMsgLblA18.Values.Text = "18:";
            #endregion
            #region fctMsgs_kryptonLabel_A_17
            fctMsgLblA17.Location = new System.Drawing.Point(219, 180);
            fctMsgLblA17.Name = "fctMsgLblA17";
            fctMsgLblA17.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA17.TabIndex = 193;
            fctMsgLblA17.TabStop = false;
            fctMsgLblA17.Values.Text = "17:";
            #endregion
            #region fctMsgs_kryptonLabel_A_16
            fctMsgLblA16.Location = new System.Drawing.Point(219, 154);
            fctMsgLblA16.Name = "fctMsgLblA16";
            fctMsgLblA16.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA16.TabIndex = 192;
            fctMsgLblA16.TabStop = false;
            fctMsgLblA16.Values.Text = "16:";
            #endregion
            #region fctMsgs_kryptonLabel_A_15
            fctMsgLblA15.Location = new System.Drawing.Point(219, 128);
            fctMsgLblA15.Name = "fctMsgLblA15";
            fctMsgLblA15.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA15.TabIndex = 191;
            fctMsgLblA15.TabStop = false;
            fctMsgLblA15.Values.Text = "15:";
            #endregion
            #region fctMsgs_kryptonLabel_A_14
            fctMsgLblA14.Location = new System.Drawing.Point(219, 102);
            fctMsgLblA14.Name = "fctMsgLblA14";
            fctMsgLblA14.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA14.TabIndex = 190;
            fctMsgLblA14.TabStop = false;
            fctMsgLblA14.Values.Text = "14:";
            #endregion
            #region fctMsgs_kryptonLabel_A_13
            fctMsgLblA13.Location = new System.Drawing.Point(219, 76);
            fctMsgLblA13.Name = "fctMsgLblA13";
            fctMsgLblA13.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA13.TabIndex = 189;
            fctMsgLblA13.TabStop = false;
            fctMsgLblA13.Values.Text = "13:";
            #endregion
            #region fctMsgs_kryptonLabel_A_12
            fctMsgLblA12.Location = new System.Drawing.Point(219, 50);
            fctMsgLblA12.Name = "fctMsgLblA12";
            fctMsgLblA12.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA12.TabIndex = 188;
            fctMsgLblA12.TabStop = false;
            fctMsgLblA12.Values.Text = "12:";
            #endregion
            #region fctMsgs_kryptonLabel_A_11
            // Row 11's label at y = 24 lines up with the top of column two. Column one's row 0
            // label starts two pixels lower, at 26.
            fctMsgLblA11.Location = new System.Drawing.Point(219, 24);
            fctMsgLblA11.Name = "fctMsgLblA11";
            fctMsgLblA11.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA11.TabIndex = 187;
            fctMsgLblA11.TabStop = false;
            fctMsgLblA11.Values.Text = "11:";
            #endregion

            #region fctMsgs_kryptonCheckButton_DelA_10
            // Column one runs from row 0 at y = 26 to row 10 at 26 + 26 × 10 = 286. Its toggles
            // sit at x = 145, again 57 pixels right of the input boxes at 88.
            fctMsgChkBxA10.Location = new System.Drawing.Point(145, 286);
            fctMsgChkBxA10.Name = "fctMsgChkBxA10";
            fctMsgChkBxA10.Size = new System.Drawing.Size(59, 20);
            // Tab index 21 is the last index of column one, so Tab leaves column one after row
            // 10's Delete toggle, provided that toggle is visible.
            fctMsgChkBxA10.TabIndex = 21;
            fctMsgChkBxA10.Values.Text = "Delete";
            fctMsgChkBxA10.Visible = false;
            fctMsgChkBxA10.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_10
            // Row 10's input box gets tab index 20 = 2 × 10, and its y of 286 is the lowest point
            // of the grid's controls.
            fctMsgTbModA10.Location = new System.Drawing.Point(88, 286);
            fctMsgTbModA10.Name = "fctMsgTbModA10";
            fctMsgTbModA10.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA10.TabIndex = 20;
            fctMsgTbModA10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_9
            // Row 9's toggle at y = 260 is one 26-pixel step above row 10's at 286. Its tab index
            // 19 = 2 × 9 + 1 keeps the per-row rule.
            fctMsgChkBxA09.Location = new System.Drawing.Point(145, 260);
            fctMsgChkBxA09.Name = "fctMsgChkBxA09";
            fctMsgChkBxA09.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA09.TabIndex = 19;
            fctMsgChkBxA09.Values.Text = "Delete";
            fctMsgChkBxA09.Visible = false;
            fctMsgChkBxA09.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_9
            fctMsgTbModA09.Location = new System.Drawing.Point(88, 260);
            fctMsgTbModA09.Name = "fctMsgTbModA09";
            fctMsgTbModA09.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA09.TabIndex = 18;
            fctMsgTbModA09.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_8
            fctMsgChkBxA08.Location = new System.Drawing.Point(145, 234);
            fctMsgChkBxA08.Name = "fctMsgChkBxA08";
            fctMsgChkBxA08.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA08.TabIndex = 17;
            fctMsgChkBxA08.Values.Text = "Delete";
            fctMsgChkBxA08.Visible = false;
            fctMsgChkBxA08.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_8
            // Row 8's input box: y = 26 + 26 × 8 = 234 and tab index 16 = 2 × 8.
            fctMsgTbModA08.Location = new System.Drawing.Point(88, 234);
            fctMsgTbModA08.Name = "fctMsgTbModA08";
            fctMsgTbModA08.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA08.TabIndex = 16;
            fctMsgTbModA08.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_7
            fctMsgChkBxA07.Location = new System.Drawing.Point(145, 208);
            fctMsgChkBxA07.Name = "fctMsgChkBxA07";
            fctMsgChkBxA07.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA07.TabIndex = 15;
            fctMsgChkBxA07.Values.Text = "Delete";
            fctMsgChkBxA07.Visible = false;
            fctMsgChkBxA07.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_7
            fctMsgTbModA07.Location = new System.Drawing.Point(88, 208);
            fctMsgTbModA07.Name = "fctMsgTbModA07";
            fctMsgTbModA07.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA07.TabIndex = 14;
            fctMsgTbModA07.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_6
            fctMsgChkBxA06.Location = new System.Drawing.Point(145, 182);
            fctMsgChkBxA06.Name = "fctMsgChkBxA06";
            fctMsgChkBxA06.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA06.TabIndex = 13;
            fctMsgChkBxA06.Values.Text = "Delete";
            fctMsgChkBxA06.Visible = false;
            fctMsgChkBxA06.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_6
            fctMsgTbModA06.Location = new System.Drawing.Point(88, 182);
            fctMsgTbModA06.Name = "fctMsgTbModA06";
            fctMsgTbModA06.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA06.TabIndex = 12;
            fctMsgTbModA06.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_5
            fctMsgChkBxA05.Location = new System.Drawing.Point(145, 156);
            fctMsgChkBxA05.Name = "fctMsgChkBxA05";
            fctMsgChkBxA05.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA05.TabIndex = 11;
            fctMsgChkBxA05.Values.Text = "Delete";
            fctMsgChkBxA05.Visible = false;
            fctMsgChkBxA05.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_5
            fctMsgTbModA05.Location = new System.Drawing.Point(88, 156);
            fctMsgTbModA05.Name = "fctMsgTbModA05";
            fctMsgTbModA05.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA05.TabIndex = 10;
            fctMsgTbModA05.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_4
            // Row 4's toggle sits at y = 26 + 26 × 4 = 130 and takes tab index 9 = 2 × 4 + 1.
            fctMsgChkBxA04.Location = new System.Drawing.Point(145, 130);
            fctMsgChkBxA04.Name = "fctMsgChkBxA04";
            fctMsgChkBxA04.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA04.TabIndex = 9;
            fctMsgChkBxA04.Values.Text = "Delete";
            fctMsgChkBxA04.Visible = false;
            fctMsgChkBxA04.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_4
            fctMsgTbModA04.Location = new System.Drawing.Point(88, 130);
            fctMsgTbModA04.Name = "fctMsgTbModA04";
            fctMsgTbModA04.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA04.TabIndex = 8;
            fctMsgTbModA04.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_3
            fctMsgChkBxA03.Location = new System.Drawing.Point(145, 104);
            fctMsgChkBxA03.Name = "fctMsgChkBxA03";
            fctMsgChkBxA03.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA03.TabIndex = 7;
            fctMsgChkBxA03.Values.Text = "Delete";
            fctMsgChkBxA03.Visible = false;
            fctMsgChkBxA03.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_3
            fctMsgTbModA03.Location = new System.Drawing.Point(88, 104);
            fctMsgTbModA03.Name = "fctMsgTbModA03";
            fctMsgTbModA03.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA03.TabIndex = 6;
            fctMsgTbModA03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_2
            fctMsgChkBxA02.Location = new System.Drawing.Point(145, 78);
            fctMsgChkBxA02.Name = "fctMsgChkBxA02";
            fctMsgChkBxA02.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA02.TabIndex = 5;
            fctMsgChkBxA02.Values.Text = "Delete";
            fctMsgChkBxA02.Visible = false;
            fctMsgChkBxA02.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_2
            fctMsgTbModA02.Location = new System.Drawing.Point(88, 78);
            fctMsgTbModA02.Name = "fctMsgTbModA02";
            fctMsgTbModA02.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA02.TabIndex = 4;
            fctMsgTbModA02.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_1
            // Row 1's toggle at y = 52 and tab index 3 completes the pair with row 1's input box
            // at index 2.
            fctMsgChkBxA01.Location = new System.Drawing.Point(145, 52);
            fctMsgChkBxA01.Name = "fctMsgChkBxA01";
            fctMsgChkBxA01.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA01.TabIndex = 3;
            fctMsgChkBxA01.Values.Text = "Delete";
            fctMsgChkBxA01.Visible = false;
            fctMsgChkBxA01.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_1
            // Row 1's input box at (88, 52) is one row pitch below row 0's box at (88, 26).
            fctMsgTbModA01.Location = new System.Drawing.Point(88, 52);
            fctMsgTbModA01.Name = "fctMsgTbModA01";
            fctMsgTbModA01.Size = new System.Drawing.Size(48, 23);
            fctMsgTbModA01.TabIndex = 2;
            fctMsgTbModA01.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonCheckButton_DelA_0
            // Row 0's toggle takes tab index 1, right after its input box at 0. Once the toggle is
            // made visible, the first Tab press from row 0's box lands on it; while it is hidden,
            // Tab skips straight to row 1's box.
            fctMsgChkBxA00.Location = new System.Drawing.Point(145, 26);
            fctMsgChkBxA00.Name = "fctMsgChkBxA00";
            fctMsgChkBxA00.Size = new System.Drawing.Size(59, 20);
            fctMsgChkBxA00.TabIndex = 1;
            fctMsgChkBxA00.Values.Text = "Delete";
            fctMsgChkBxA00.Visible = false;
            fctMsgChkBxA00.CheckedChanged += new System.EventHandler(this.fctMsgsChkBx_CheckedChanged);
            #endregion
            #region fctMsgs_kryptonLabel_ModifyAll
            // Column header above the input boxes, at y = 5 so it sits above row 0 at y = 26. Its
            // tab index of 154 is never used for navigation because TabStop is off.
            fctMsgLblModify.Location = new System.Drawing.Point(84, 5);
            fctMsgLblModify.Name = "fctMsgLblModify";
            fctMsgLblModify.Size = new System.Drawing.Size(52, 20);
            fctMsgLblModify.TabIndex = 154;
            fctMsgLblModify.TabStop = false;
            fctMsgLblModify.Values.Text = "Modify:";
            #endregion
            #region fctMsgs_kryptonTextBox_ModA_0
            // Row 0's input box has tab index 0, the lowest of all grid controls, so it is the
            // first of them that Tab reaches.
            fctMsgTbModA00.Location = new System.Drawing.Point(88, 26);
            fctMsgTbModA00.Name = "fctMsgTbModA00";
            fctMsgTbModA00.Size = new System.Drawing.Size(48, 23);
            // Subscribing the shared byte handler here as well means row 0 gets the same key
            // filtering as every other row.
            fctMsgTbModA00.TabIndex = 0;
            fctMsgTbModA00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_FunctMsg_Byte_KeyPress);
            #endregion
            #region fctMsgs_kryptonLabel_Addr
            // Column header above the number labels. It sits at x = 40 and is 40 pixels wide, so
            // it ends at 80, just left of the "Modify:" header at 84.
            fctMsgLblAddr.Location = new System.Drawing.Point(40, 5);
            fctMsgLblAddr.Name = "fctMsgLblAddr";
            fctMsgLblAddr.Size = new System.Drawing.Size(40, 20);
            fctMsgLblAddr.TabIndex = 152;
            fctMsgLblAddr.TabStop = false;
            fctMsgLblAddr.Values.Text = "Addr:";
            #endregion
            #region fctMsgs_kryptonLabel_A_10
            // Row 10 is the first two-digit label in column one, so it moves left to x = 8 and
            // widens to 27. Its right edge, 8 + 27 = 35, lines up with the single-digit labels at
            // 15 + 20 = 35, so the colons stay in one vertical line.
            fctMsgLblA10.Location = new System.Drawing.Point(8, 286);
            fctMsgLblA10.Name = "fctMsgLblA10";
            fctMsgLblA10.Size = new System.Drawing.Size(27, 20);
            fctMsgLblA10.TabIndex = 151;
            fctMsgLblA10.TabStop = false;
            fctMsgLblA10.Values.Text = "10:";
            #endregion
            #region fctMsgs_kryptonLabel_A_9
            // The single-digit labels use x = 15 and width 20, 7 pixels narrower than the
            // two-digit ones. Keeping 15 + 20 = 35 as the right edge is what aligns them with row
            // 10.
            fctMsgLblA09.Location = new System.Drawing.Point(15, 260);
            fctMsgLblA09.Name = "fctMsgLblA09";
            fctMsgLblA09.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA09.TabIndex = 150;
            fctMsgLblA09.TabStop = false;
            fctMsgLblA09.Values.Text = "9:";
            #endregion
            #region fctMsgs_kryptonLabel_A_8
            fctMsgLblA08.Location = new System.Drawing.Point(15, 234);
            fctMsgLblA08.Name = "fctMsgLblA08";
            fctMsgLblA08.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA08.TabIndex = 149;
            fctMsgLblA08.TabStop = false;
            fctMsgLblA08.Values.Text = "8:";
            #endregion
            #region fctMsgs_kryptonLabel_A_7
            fctMsgLblA07.Location = new System.Drawing.Point(15, 208);
            fctMsgLblA07.Name = "fctMsgLblA07";
            fctMsgLblA07.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA07.TabIndex = 148;
            fctMsgLblA07.TabStop = false;
            fctMsgLblA07.Values.Text = "7:";
            #endregion
            #region fctMsgs_kryptonLabel_A_6
            fctMsgLblA06.Location = new System.Drawing.Point(15, 182);
            fctMsgLblA06.Name = "fctMsgLblA06";
            fctMsgLblA06.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA06.TabIndex = 147;
            fctMsgLblA06.TabStop = false;
            fctMsgLblA06.Values.Text = "6:";
            #endregion
            #region fctMsgs_kryptonLabel_A_5
            fctMsgLblA05.Location = new System.Drawing.Point(15, 156);
            fctMsgLblA05.Name = "fctMsgLblA05";
            fctMsgLblA05.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA05.TabIndex = 146;
            fctMsgLblA05.TabStop = false;
            fctMsgLblA05.Values.Text = "5:";
            #endregion
            #region fctMsgs_kryptonLabel_A_4
            fctMsgLblA04.Location = new System.Drawing.Point(15, 130);
            fctMsgLblA04.Name = "fctMsgLblA04";
            fctMsgLblA04.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA04.TabIndex = 145;
            fctMsgLblA04.TabStop = false;
            fctMsgLblA04.Values.Text = "4:";
            #endregion
            #region fctMsgs_kryptonLabel_A_3
            fctMsgLblA03.Location = new System.Drawing.Point(15, 104);
            fctMsgLblA03.Name = "fctMsgLblA03";
            fctMsgLblA03.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA03.TabIndex = 144;
            fctMsgLblA03.TabStop = false;
            fctMsgLblA03.Values.Text = "3:";
            #endregion
            #region fctMsgs_kryptonLabel_A_2
            fctMsgLblA02.Location = new System.Drawing.Point(15, 78);
            fctMsgLblA02.Name = "fctMsgLblA02";
            fctMsgLblA02.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA02.TabIndex = 143;
            fctMsgLblA02.TabStop = false;
            fctMsgLblA02.Values.Text = "2:";
            #endregion
            #region fctMsgs_kryptonLabel_A_1
            fctMsgLblA01.Location = new System.Drawing.Point(15, 52);
            fctMsgLblA01.Name = "fctMsgLblA01";
            fctMsgLblA01.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA01.TabIndex = 142;
            fctMsgLblA01.TabStop = false;
            fctMsgLblA01.Values.Text = "1:";
            #endregion
            #region fctMsgs_kryptonLabel_A_0
            // Row 0's label shares y = 26 with its input box and toggle. That is the top row of
            // the first column, two pixels below the top rows of the other columns.
            fctMsgLblA00.Location = new System.Drawing.Point(15, 26);
            fctMsgLblA00.Name = "fctMsgLblA00";
            fctMsgLblA00.Size = new System.Drawing.Size(20, 20);
            fctMsgLblA00.TabIndex = 141;
            fctMsgLblA00.TabStop = false;
            fctMsgLblA00.Values.Text = "0:";
            #endregion
            // 
            // fctMsgCBoDevice
            // 
            this.fctMsgCBoDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The DropDownList style set just above limits the control to its existing items, so
            // nothing can be typed into it. The drop-down opens 313 pixels wide, wider than the
            // 237-pixel box, so long item texts have more room while the list is open.
            this.fctMsgCBoDevice.DropDownWidth = 313;
            // The device selector sits below the grid at y = 414, with its caption 18 pixels
            // higher at 396.
            this.fctMsgCBoDevice.Location = new System.Drawing.Point(214, 414);
            this.fctMsgCBoDevice.Name = "fctMsgCBoDevice";
            this.fctMsgCBoDevice.Size = new System.Drawing.Size(237, 21);
            // Tab index 67 places the selector after all grid controls (0–54) and just before the
            // protocol list at 68.
            this.fctMsgCBoDevice.TabIndex = 67;
            // 
            // fctMsgLblDevice
            // 
            this.fctMsgLblDevice.Location = new System.Drawing.Point(210, 396);
            this.fctMsgLblDevice.Name = "fctMsgLblDevice";
            this.fctMsgLblDevice.Size = new System.Drawing.Size(49, 20);
            this.fctMsgLblDevice.TabIndex = 60;
            this.fctMsgLblDevice.TabStop = false;
            this.fctMsgLblDevice.Values.Text = "Device:";
            // 
            // fctMsgCBoProtocol
            // 
            this.fctMsgCBoProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The protocol list uses the same DropDownList style and the same 313-pixel drop-down
            // width as the device list, here over a 191-pixel box.
            this.fctMsgCBoProtocol.DropDownWidth = 313;
            // The device list ends at 214 + 237 = 451, so the protocol list at x = 471 begins 20
            // pixels to its right.
            this.fctMsgCBoProtocol.Location = new System.Drawing.Point(471, 414);
            this.fctMsgCBoProtocol.Name = "fctMsgCBoProtocol";
            this.fctMsgCBoProtocol.Size = new System.Drawing.Size(191, 21);
            // Tab index 68 makes the protocol list the next stop after the device list at 67.
            this.fctMsgCBoProtocol.TabIndex = 68;
            // 
            // fctMsgLblProtocol
            // 
            this.fctMsgLblProtocol.Location = new System.Drawing.Point(468, 396);
            this.fctMsgLblProtocol.Name = "fctMsgLblProtocol";
            this.fctMsgLblProtocol.Size = new System.Drawing.Size(59, 20);
            this.fctMsgLblProtocol.TabIndex = 58;
            this.fctMsgLblProtocol.TabStop = false;
            this.fctMsgLblProtocol.Values.Text = "Protocol:";
            #endregion

            #region T_I_O_Voltage_Page
            this.navVolt.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            // The page holds five direct children: the battery group, the programming group, the
            // voltGBAIO group, the device selector and its label. Controls nested inside the
            // groups are added to each group's Panel further down, not to the page.
            this.navVolt.Controls.Add(this.voltGBBattV);
            this.navVolt.Controls.Add(this.voltGBPrgV);
            this.navVolt.Controls.Add(this.voltGBAIO);
            this.navVolt.Controls.Add(this.voltCBoDevice);
            this.navVolt.Controls.Add(this.voltLblDevice);
            this.navVolt.Flags = 65534;
            this.navVolt.LastVisibleSet = true;
            // The minimum size bounds how small the page can be made. The layout below is placed
            // for the 755 × 444 size set next.
            this.navVolt.MinimumSize = new System.Drawing.Size(50, 50);
            this.navVolt.Name = "navVolt";
            // Child coordinates fit inside this size: the widest group ends at x = 320 + 357 = 677
            // and the lowest at y = 323 + 67 = 390, both within 755 × 444.
            this.navVolt.Size = new System.Drawing.Size(755, 444);
            // The doubled ampersand follows the Windows Forms convention of showing one literal
            // ampersand instead of marking a mnemonic.
            this.navVolt.Text = "IO && Programming Voltage";
            this.navVolt.ToolTipTitle = "Page ToolTip";
            // The unique name is a literal, so it is identical on every run. Any code or saved
            // layout that looks the page up by this name depends on the string staying as it is.
            this.navVolt.UniqueName = "9AA7DE03AD6248F6E684BD3AD393936D";

            #region voltGBBattV
            // The battery group starts at y = 323, two pixels below where the programming group
            // above it ends (11 + 310 = 321). It shares that group's x = 320 and width 357, so the
            // two stack as one column.
            this.voltGBBattV.Location = new System.Drawing.Point(320, 323);
            this.voltGBBattV.Name = "voltGBBattV";
            // The reading label and its Read button go into the group's Panel, so their
            // coordinates below are relative to that panel and not to the page.
            this.voltGBBattV.Panel.Controls.Add(this.voltBattVLblRead);
            this.voltGBBattV.Panel.Controls.Add(this.voltBattVBtnRead);
            this.voltGBBattV.Size = new System.Drawing.Size(357, 67);
            this.voltGBBattV.TabIndex = 66;
            this.voltGBBattV.Values.Heading = "Battery Voltage - OBDII pin 16";
            #endregion
            #region voltBattVLblRead
            // The reading label at x = 86 sits just right of the Read button, which ends at 31 +
            // 52 = 83.
            this.voltBattVLblRead.Location = new System.Drawing.Point(86, 11);
            this.voltBattVLblRead.Name = "voltBattVLblRead";
            this.voltBattVLblRead.Size = new System.Drawing.Size(45, 20);
            this.voltBattVLblRead.TabIndex = 8;
            this.voltBattVLblRead.TabStop = false;
            // "0 VDC" is only the caption shown before any reading has been written to the label.
            this.voltBattVLblRead.Values.Text = "0 VDC";
            #endregion
            #region voltBattVBtnRead
            this.voltBattVBtnRead.Location = new System.Drawing.Point(31, 9);
            this.voltBattVBtnRead.Name = "voltBattVBtnRead";
            this.voltBattVBtnRead.Size = new System.Drawing.Size(52, 25);
            this.voltBattVBtnRead.TabIndex = 16;
            this.voltBattVBtnRead.Values.Text = "Read";
            // Clicking Read runs voltBattVBtnRead_Click. It is the only event wired in the battery
            // group, so the reading label changes only when code assigns its text.
            this.voltBattVBtnRead.Click += new System.EventHandler(this.voltBattVBtnRead_Click);
            #endregion

            #region voltGBPrgV
            // The programming group fills the upper part of the right side of the page, from y =
            // 11 to 11 + 310 = 321.
            this.voltGBPrgV.Location = new System.Drawing.Point(320, 11);
            this.voltGBPrgV.Name = "voltGBPrgV";
            // Four children share the group's Panel: activation, the Vpp Set button, the voltage
            // group and the pin group. Controls added earlier sit higher in the z-order, which
            // matters only where bounds overlap.
            this.voltGBPrgV.Panel.Controls.Add(this.voltPrgVGBActivate);
            this.voltGBPrgV.Panel.Controls.Add(this.voltPrgVBtnSet);
            this.voltGBPrgV.Panel.Controls.Add(this.voltPrgVGBVolt);
            this.voltGBPrgV.Panel.Controls.Add(this.voltPrgVGBPin);
            this.voltGBPrgV.Size = new System.Drawing.Size(357, 310);
            this.voltGBPrgV.TabIndex = 65;
            this.voltGBPrgV.Values.Heading = "Programming Voltage";
            #endregion
            #region voltPrgVGBActivate
            // The activation group sits at x = 154, right of the pin group, which ends at 9 + 137
            // = 146. Its top at y = 171 is one pixel below the Vpp Set button, whose bottom is 137
            // + 33 = 170.
            this.voltPrgVGBActivate.Location = new System.Drawing.Point(154, 171);
            this.voltPrgVGBActivate.Name = "voltPrgVGBActivate";
            // The four activation choices and a separate Set button share one panel. They are
            // added here in a different order from their top-to-bottom layout.
            this.voltPrgVGBActivate.Panel.Controls.Add(this.voltPrgVActRB1k);
            this.voltPrgVGBActivate.Panel.Controls.Add(this.voltPrgVActBtnSet);
            this.voltPrgVGBActivate.Panel.Controls.Add(this.voltPrgVActRB511);
            this.voltPrgVGBActivate.Panel.Controls.Add(this.voltPrgVActRB47k);
            this.voltPrgVGBActivate.Panel.Controls.Add(this.voltPrgVActRBAoff);
            // A height of 108 makes the group end at 171 + 108 = 279, the same bottom edge as the
            // pin group (4 + 275 = 279).
            this.voltPrgVGBActivate.Size = new System.Drawing.Size(188, 108);
            this.voltPrgVGBActivate.TabIndex = 16;
            this.voltPrgVGBActivate.Values.Heading = "Activation (Pin 8):";
            // A Paint handler is attached to this group only within this method. It runs on every
            // repaint of the group, not once, so any drawing it does is repeated each time the
            // group is redrawn.
            this.voltPrgVGBActivate.Paint += new System.Windows.Forms.PaintEventHandler(this.kryptonGroupBox1_Paint);
            #endregion
            #region voltPrgVActRB1k
            // The choices stack at y = 3, 24, 43 and 61 in the order Off, 4.7K, 511 and 1K; this
            // one is the bottom entry.
            this.voltPrgVActRB1k.Location = new System.Drawing.Point(9, 61);
            this.voltPrgVActRB1k.Name = "voltPrgVActRB1k";
            this.voltPrgVActRB1k.Size = new System.Drawing.Size(94, 20);
            // With tab indices 10, 11 and 12 for the upper three choices, 14 for Set and 15 for
            // this one, Tab reaches the Set button before this bottom choice.
            this.voltPrgVActRB1k.TabIndex = 15;
            this.voltPrgVActRB1k.Values.Text = "Activation 1K";
            #endregion
            #region voltPrgVActBtnSet
            // The Set button sits at x = 120, right of the choices, which start at x = 9 and are
            // at most 104 wide (ending at 113).
            this.voltPrgVActBtnSet.Location = new System.Drawing.Point(120, 20);
            this.voltPrgVActBtnSet.Name = "voltPrgVActBtnSet";
            this.voltPrgVActBtnSet.Size = new System.Drawing.Size(52, 25);
            this.voltPrgVActBtnSet.TabIndex = 14;
            this.voltPrgVActBtnSet.Values.Text = "Set";
            // This Set button runs voltPrgVActBtnSet1_Click, a different handler from the Vpp Set
            // button's, so applying activation and applying the voltage happen on separate clicks.
            this.voltPrgVActBtnSet.Click += new System.EventHandler(this.voltPrgVActBtnSet1_Click);
            #endregion
            #region voltPrgVActRB511
            this.voltPrgVActRB511.Location = new System.Drawing.Point(9, 43);
            this.voltPrgVActRB511.Name = "voltPrgVActRB511";
            this.voltPrgVActRB511.Size = new System.Drawing.Size(100, 20);
            this.voltPrgVActRB511.TabIndex = 12;
            this.voltPrgVActRB511.Values.Text = "Activation 511";
            #endregion
            #region voltPrgVActRB47k
            this.voltPrgVActRB47k.Location = new System.Drawing.Point(9, 24);
            this.voltPrgVActRB47k.Name = "voltPrgVActRB47k";
            this.voltPrgVActRB47k.Size = new System.Drawing.Size(104, 20);
            this.voltPrgVActRB47k.TabIndex = 11;
            this.voltPrgVActRB47k.Values.Text = "Activation 4.7K";
            #endregion
            #region voltPrgVActRBAoff
            // "Activation Off" heads the list at y = 3 with tab index 10, the first stop inside
            // this group.
            this.voltPrgVActRBAoff.Location = new System.Drawing.Point(9, 3);
            this.voltPrgVActRBAoff.Name = "voltPrgVActRBAoff";
            this.voltPrgVActRBAoff.Size = new System.Drawing.Size(97, 20);
            this.voltPrgVActRBAoff.TabIndex = 10;
            this.voltPrgVActRBAoff.Values.Text = "Activation Off";
            #endregion
            #region voltPrgVBtnSet
            // The Vpp Set button sits in the gap between the voltage group, which ends at 7 + 121
            // = 128, and the activation group, which starts at 171. It spans x = 266 to 266 + 62 =
            // 328.
            this.voltPrgVBtnSet.Location = new System.Drawing.Point(266, 137);
            this.voltPrgVBtnSet.Name = "voltPrgVBtnSet";
            this.voltPrgVBtnSet.Size = new System.Drawing.Size(62, 33);
            this.voltPrgVBtnSet.TabIndex = 15;
            this.voltPrgVBtnSet.Values.Text = "Vpp Set";
            // Clicking it runs voltPrgVBtnSet_Click.
            this.voltPrgVBtnSet.Click += new System.EventHandler(this.voltPrgVBtnSet_Click);
            #endregion
            #region voltPrgVGBVolt
            // The voltage group sits at (154, 7) beside the pin group. It is 188 wide like the
            // activation group below, so the left and right edges of the two line up.
            this.voltPrgVGBVolt.Location = new System.Drawing.Point(154, 7);
            this.voltPrgVGBVolt.Name = "voltPrgVGBVolt";
            // Seven controls share the voltage group's panel: the reading label and button, the
            // value box, three choices and the mV unit label.
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltLblRead);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltBtnRead);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltTbSet);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltRBSet);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltRBSToGround);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltRBVOff);
            this.voltPrgVGBVolt.Panel.Controls.Add(this.voltPrgVVoltLblSet);
            // A height of 121 ends the group at 7 + 121 = 128, nine pixels above the Vpp Set
            // button at 137.
            this.voltPrgVGBVolt.Size = new System.Drawing.Size(188, 121);
            this.voltPrgVGBVolt.TabIndex = 1;
            this.voltPrgVGBVolt.Values.Heading = "Vpp Voltage:";
            #endregion
            #region voltPrgVVoltLblRead
            // The reading label at x = 83 lines up under the value box, which also starts at x =
            // 83.
            this.voltPrgVVoltLblRead.Location = new System.Drawing.Point(83, 69);
            this.voltPrgVVoltLblRead.Name = "voltPrgVVoltLblRead";
            this.voltPrgVVoltLblRead.Size = new System.Drawing.Size(54, 20);
            this.voltPrgVVoltLblRead.TabIndex = 6;
            this.voltPrgVVoltLblRead.TabStop = false;
            // "1.5 VDC" is a caption shown until code writes a reading into the label.
            this.voltPrgVVoltLblRead.Values.Text = "1.5 VDC";
            #endregion
            #region voltPrgVVoltBtnRead
            // The Read Vpp button spans x = 14 to 14 + 63 = 77, ending left of the reading label
            // at 83 and on roughly the same row (67 vs 69).
            this.voltPrgVVoltBtnRead.Location = new System.Drawing.Point(14, 67);
            this.voltPrgVVoltBtnRead.Name = "voltPrgVVoltBtnRead";
            this.voltPrgVVoltBtnRead.Size = new System.Drawing.Size(63, 25);
            this.voltPrgVVoltBtnRead.TabIndex = 14;
            this.voltPrgVVoltBtnRead.Values.Text = "Read Vpp";
            // Clicking Read Vpp runs voltPrgVVoltBtnRead_Click.
            this.voltPrgVVoltBtnRead.Click += new System.EventHandler(this.voltPrgVVoltBtnRead_Click);
            #endregion
            #region voltPrgVVoltTbSet
            // The value box at (83, 45) shares its row with the "Set Value:" choice, so the number
            // typed belongs to that choice. The "mV" label beside it gives the unit.
            this.voltPrgVVoltTbSet.Location = new System.Drawing.Point(83, 45);
            this.voltPrgVVoltTbSet.Name = "voltPrgVVoltTbSet";
            this.voltPrgVVoltTbSet.Size = new System.Drawing.Size(75, 23);
            this.voltPrgVVoltTbSet.TabIndex = 13;
            // Key presses here go to TextBox_Num_KeyPress, not to the byte handler used by the
            // grid. This box therefore follows whatever rule that numeric handler applies rather
            // than the grid's byte rule.
            this.voltPrgVVoltTbSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_Num_KeyPress);
            #endregion
            #region voltPrgVVoltRBSet
            // "Set Value:" is the third choice at y = 45, level with the value box.
            this.voltPrgVVoltRBSet.Location = new System.Drawing.Point(9, 45);
            this.voltPrgVVoltRBSet.Name = "voltPrgVVoltRBSet";
            this.voltPrgVVoltRBSet.Size = new System.Drawing.Size(76, 20);
            this.voltPrgVVoltRBSet.TabIndex = 12;
            this.voltPrgVVoltRBSet.Values.Text = "Set Value:";
            #endregion
            #region voltPrgVVoltRBSToGround
            // "Voltage Off", "Short To Ground" and "Set Value" stack at y = 3, 24 and 45 with tab
            // indices 10, 11 and 12. The value box then takes 13 and Read Vpp 14, so Tab follows
            // the visual order from top to bottom.
            this.voltPrgVVoltRBSToGround.Location = new System.Drawing.Point(9, 24);
            this.voltPrgVVoltRBSToGround.Name = "voltPrgVVoltRBSToGround";
            this.voltPrgVVoltRBSToGround.Size = new System.Drawing.Size(114, 20);
            this.voltPrgVVoltRBSToGround.TabIndex = 11;
            this.voltPrgVVoltRBSToGround.Values.Text = "Short To Ground";
            #endregion
            #region voltPrgVVoltRBVOff
            this.voltPrgVVoltRBVOff.Location = new System.Drawing.Point(9, 3);
            this.voltPrgVVoltRBVOff.Name = "voltPrgVVoltRBVOff";
            this.voltPrgVVoltRBVOff.Size = new System.Drawing.Size(85, 20);
            this.voltPrgVVoltRBVOff.TabIndex = 10;
            this.voltPrgVVoltRBVOff.Values.Text = "Voltage Off";
            #endregion
            #region voltPrgVVoltLblSet
            // The mV unit label at x = 156 follows the value box, which spans x = 83 to 83 + 75 =
            // 158.
            this.voltPrgVVoltLblSet.Location = new System.Drawing.Point(156, 45);
            this.voltPrgVVoltLblSet.Name = "voltPrgVVoltLblSet";
            this.voltPrgVVoltLblSet.Size = new System.Drawing.Size(29, 20);
            this.voltPrgVVoltLblSet.TabIndex = 4;
            this.voltPrgVVoltLblSet.TabStop = false;
            this.voltPrgVVoltLblSet.Values.Text = "mV";
            #endregion
            #region voltPrgVGBPin
            // The pin group sits at the top-left of the programming panel, at (9, 4), and is 137
            // wide and 275 tall.
            this.voltPrgVGBPin.Location = new System.Drawing.Point(9, 4);
            this.voltPrgVGBPin.Name = "voltPrgVGBPin";
            // Labels and pin choices are added in mixed order, pairs for pins 12 down to 9 first
            // and then the rest. Order here sets only z-order, not screen position or tab order.
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP12);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP12);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP11);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP11);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP10);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP10);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP09);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP09);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP08);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP07);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP06);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP05);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP04);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP02);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP03);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP01);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinLblP00);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP02);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP08);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP07);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP06);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP05);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP04);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP03);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP01);
            this.voltPrgVGBPin.Panel.Controls.Add(this.voltPrgVPinRBP00);
            // Its 275 height holds thirteen pin rows from y = 1 to 227 plus the group heading,
            // ending at 4 + 275 = 279 inside the panel.
            this.voltPrgVGBPin.Size = new System.Drawing.Size(137, 275);
            this.voltPrgVGBPin.TabIndex = 0;
            this.voltPrgVGBPin.Values.Heading = "Vpp Pin:";
            #endregion
            #region voltPrgVPinLblP12
            // Turning off AutoSize keeps the label at a fixed 41 × 20. The right-aligned text then
            // ends at the same x = 9 + 41 = 50 in every pin row, whatever the caption's length.
            this.voltPrgVPinLblP12.AutoSize = false;
            this.voltPrgVPinLblP12.Location = new System.Drawing.Point(9, 227);
            this.voltPrgVPinLblP12.Name = "voltPrgVPinLblP12";
            this.voltPrgVPinLblP12.Size = new System.Drawing.Size(41, 20);
            // In Krypton labels, Values.Text is the short text and the long text is separate, so
            // with only Values.Text set, the short-text settings below decide how the caption is
            // drawn.
            this.voltPrgVPinLblP12.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP12.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            // Far alignment right-aligns the caption against the label's right edge at x = 50,
            // three pixels before the pin choice that starts at x = 53.
            this.voltPrgVPinLblP12.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            // Character trimming cuts a caption that does not fit within 41 pixels at a character
            // boundary rather than at a word.
            this.voltPrgVPinLblP12.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            // Tab index 25 is inert because TabStop is off on this label.
            this.voltPrgVPinLblP12.TabIndex = 25;
            this.voltPrgVPinLblP12.TabStop = false;
            this.voltPrgVPinLblP12.Values.Text = "Pin 12";
            #endregion
            #region voltPrgVPinRBP12
            // Each pin choice sits at x = 53 on the same y as its label, here 227 for pin 12, and
            // carries the same caption text.
            this.voltPrgVPinRBP12.Location = new System.Drawing.Point(53, 227);
            this.voltPrgVPinRBP12.Name = "voltPrgVPinRBP12";
            this.voltPrgVPinRBP12.Size = new System.Drawing.Size(56, 20);
            this.voltPrgVPinRBP12.TabIndex = 24;
            this.voltPrgVPinRBP12.Values.Text = "Pin 12";
            // Every pin choice that subscribes here shares voltPrgVPinRB_CheckedChanged. The event
            // fires on both checking and clearing, so moving the selection from one pin to another
            // raises it once for each of the two controls, and the sender's Checked value is what
            // tells those two calls apart.
            this.voltPrgVPinRBP12.CheckedChanged += new System.EventHandler(this.voltPrgVPinRB_CheckedChanged);
            #endregion
            #region voltPrgVPinLblP11
            this.voltPrgVPinLblP11.AutoSize = false;
            this.voltPrgVPinLblP11.Location = new System.Drawing.Point(9, 208);
            this.voltPrgVPinLblP11.Name = "voltPrgVPinLblP11";
            this.voltPrgVPinLblP11.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP11.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP11.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP11.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP11.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP11.TabIndex = 23;
            this.voltPrgVPinLblP11.TabStop = false;
            this.voltPrgVPinLblP11.Values.Text = "Pin 11";
            #endregion
            #region voltPrgVPinRBP11
            // The row pitch is about 19 pixels. Going up from 227, the rows sit at 208, 189, 171,
            // 152 and 134, steps that alternate between 19 and 18 so thirteen rows fit from y = 1
            // to 227.
            this.voltPrgVPinRBP11.Location = new System.Drawing.Point(53, 208);
            this.voltPrgVPinRBP11.Name = "voltPrgVPinRBP11";
            this.voltPrgVPinRBP11.Size = new System.Drawing.Size(56, 20);
            this.voltPrgVPinRBP11.TabIndex = 22;
            this.voltPrgVPinRBP11.Values.Text = "Pin 11";
            // Pin 11 shares the same checked-changed handler as pin 12, so the handler does not
            // need to know ahead of time which pin raised the event.
            this.voltPrgVPinRBP11.CheckedChanged += new System.EventHandler(this.voltPrgVPinRB_CheckedChanged);
            #endregion
            #region voltPrgVPinLblP10
            this.voltPrgVPinLblP10.AutoSize = false;
            this.voltPrgVPinLblP10.Location = new System.Drawing.Point(9, 189);
            this.voltPrgVPinLblP10.Name = "voltPrgVPinLblP10";
            this.voltPrgVPinLblP10.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP10.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP10.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP10.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP10.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP10.TabIndex = 21;
            this.voltPrgVPinLblP10.TabStop = false;
            this.voltPrgVPinLblP10.Values.Text = "Pin 10";
            #endregion
            #region voltPrgVPinRBP10
            this.voltPrgVPinRBP10.Location = new System.Drawing.Point(53, 189);
            this.voltPrgVPinRBP10.Name = "voltPrgVPinRBP10";
            this.voltPrgVPinRBP10.Size = new System.Drawing.Size(56, 20);
            // Pin choices use even tab indices (18, 20, 22, 24 for pins 9 to 12). Their labels
            // take the odd ones between them, which are inert because the labels are not tab
            // stops.
            this.voltPrgVPinRBP10.TabIndex = 20;
            this.voltPrgVPinRBP10.Values.Text = "Pin 10";
            this.voltPrgVPinRBP10.CheckedChanged += new System.EventHandler(this.voltPrgVPinRB_CheckedChanged);
            #endregion
            #region voltPrgVPinLblP09
            this.voltPrgVPinLblP09.AutoSize = false;
            this.voltPrgVPinLblP09.Location = new System.Drawing.Point(9, 171);
            this.voltPrgVPinLblP09.Name = "voltPrgVPinLblP09";
            this.voltPrgVPinLblP09.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP09.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP09.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP09.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP09.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP09.TabIndex = 19;
            this.voltPrgVPinLblP09.TabStop = false;
            this.voltPrgVPinLblP09.Values.Text = "Pin 9";
            #endregion
            #region voltPrgVPinRBP09
            this.voltPrgVPinRBP09.Location = new System.Drawing.Point(53, 171);
            this.voltPrgVPinRBP09.Name = "voltPrgVPinRBP09";
            // Width 49 fits the single-digit caption "Pin 9", against 56 for the two-digit pins.
            this.voltPrgVPinRBP09.Size = new System.Drawing.Size(49, 20);
            this.voltPrgVPinRBP09.TabIndex = 18;
            this.voltPrgVPinRBP09.Values.Text = "Pin 9";
            this.voltPrgVPinRBP09.CheckedChanged += new System.EventHandler(this.voltPrgVPinRB_CheckedChanged);
            #endregion
            #region voltPrgVPinLblP08
            this.voltPrgVPinLblP08.AutoSize = false;
            this.voltPrgVPinLblP08.Location = new System.Drawing.Point(9, 152);
            this.voltPrgVPinLblP08.Name = "voltPrgVPinLblP08";
            this.voltPrgVPinLblP08.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP08.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP08.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP08.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP08.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP08.TabIndex = 17;
            this.voltPrgVPinLblP08.TabStop = false;
            this.voltPrgVPinLblP08.Values.Text = "Pin 8";
            #endregion
            #region voltPrgVPinLblP07
            this.voltPrgVPinLblP07.AutoSize = false;
            this.voltPrgVPinLblP07.Location = new System.Drawing.Point(9, 134);
            this.voltPrgVPinLblP07.Name = "voltPrgVPinLblP07";
            this.voltPrgVPinLblP07.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP07.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP07.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP07.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP07.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP07.TabIndex = 16;
            this.voltPrgVPinLblP07.TabStop = false;
            this.voltPrgVPinLblP07.Values.Text = "Pin 7";
            #endregion
            #region voltPrgVPinLblP06
            this.voltPrgVPinLblP06.AutoSize = false;
            this.voltPrgVPinLblP06.Location = new System.Drawing.Point(9, 115);
            this.voltPrgVPinLblP06.Name = "voltPrgVPinLblP06";
            this.voltPrgVPinLblP06.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP06.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP06.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP06.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP06.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP06.TabIndex = 15;
            this.voltPrgVPinLblP06.TabStop = false;
            this.voltPrgVPinLblP06.Values.Text = "Pin 6";
            #endregion
            #region voltPrgVPinLblP05
            this.voltPrgVPinLblP05.AutoSize = false;
            this.voltPrgVPinLblP05.Location = new System.Drawing.Point(9, 96);
            this.voltPrgVPinLblP05.Name = "voltPrgVPinLblP05";
            this.voltPrgVPinLblP05.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP05.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP05.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP05.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP05.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP05.TabIndex = 14;
            this.voltPrgVPinLblP05.TabStop = false;
            this.voltPrgVPinLblP05.Values.Text = "Pin 5";
            #endregion
            #region voltPrgVPinLblP04
            this.voltPrgVPinLblP04.AutoSize = false;
            this.voltPrgVPinLblP04.Location = new System.Drawing.Point(9, 77);
            this.voltPrgVPinLblP04.Name = "voltPrgVPinLblP04";
            this.voltPrgVPinLblP04.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP04.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP04.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP04.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP04.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP04.TabIndex = 13;
            this.voltPrgVPinLblP04.TabStop = false;
            this.voltPrgVPinLblP04.Values.Text = "Pin 4";
            #endregion
            #region voltPrgVPinLblP02
            this.voltPrgVPinLblP02.AutoSize = false;
            // The pin 2 label appears before pin 3 here, but the y values 39 and 58 keep the pins
            // in ascending order on screen.
            this.voltPrgVPinLblP02.Location = new System.Drawing.Point(9, 39);
            this.voltPrgVPinLblP02.Name = "voltPrgVPinLblP02";
            this.voltPrgVPinLblP02.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP02.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP02.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP02.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP02.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP02.TabIndex = 12;
            this.voltPrgVPinLblP02.TabStop = false;
            this.voltPrgVPinLblP02.Values.Text = "Pin 2";
            #endregion
            #region voltPrgVPinLblP03
            this.voltPrgVPinLblP03.AutoSize = false;
            this.voltPrgVPinLblP03.Location = new System.Drawing.Point(9, 58);
            this.voltPrgVPinLblP03.Name = "voltPrgVPinLblP03";
            this.voltPrgVPinLblP03.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP03.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP03.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP03.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP03.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP03.TabIndex = 11;
            this.voltPrgVPinLblP03.TabStop = false;
            this.voltPrgVPinLblP03.Values.Text = "Pin 3";
            #endregion
            #region voltPrgVPinLblP01
            this.voltPrgVPinLblP01.AutoSize = false;
            // Pin 1's label at y = 20 is the second row, one pitch of 19 below pin 0 at y = 1.
            this.voltPrgVPinLblP01.Location = new System.Drawing.Point(9, 20);
            this.voltPrgVPinLblP01.Name = "voltPrgVPinLblP01";
            this.voltPrgVPinLblP01.Size = new System.Drawing.Size(41, 20);
            this.voltPrgVPinLblP01.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.voltPrgVPinLblP01.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP01.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP01.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP01.TabIndex = 10;
            this.voltPrgVPinLblP01.TabStop = false;
            this.voltPrgVPinLblP01.Values.Text = "Pin 1";
            #endregion
            #region voltPrgVPinLblP00
            // Pin 0's label moves left to x = 4 and widens to 46, so its right edge stays at 4 +
            // 46 = 50 like the others. It sets no long-text alignment, which changes nothing while
            // only short text is set.
            this.voltPrgVPinLblP00.AutoSize = false;
            this.voltPrgVPinLblP00.Location = new System.Drawing.Point(4, 1);
            this.voltPrgVPinLblP00.Name = "voltPrgVPinLblP00";
            this.voltPrgVPinLblP00.Size = new System.Drawing.Size(46, 20);
            // Its padding and short-text settings match those of the other pin labels, so its
            // caption right-aligns to the same edge.
            this.voltPrgVPinLblP00.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -1, 0, -1);
            this.voltPrgVPinLblP00.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.voltPrgVPinLblP00.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Character;
            this.voltPrgVPinLblP00.TabIndex = 9;
            this.voltPrgVPinLblP00.TabStop = false;
            this.voltPrgVPinLblP00.Values.Text = "Pin 0";
            #endregion
            #region voltPrgVPinRBP02
            // Pin 2's choice at (53, 39) lines up with the "Pin 2" label at the same y.
            this.voltPrgVPinRBP02.Location = new System.Drawing.Point(53, 39);
            this.voltPrgVPinRBP02.Name = "voltPrgVPinRBP02";
            this.voltPrgVPinRBP02.Size = new System.Drawing.Size(49, 20);
            // Tab index 3 puts this choice early in the pin group's order, before pins 9 to 12 at
            // 18 to 24.
            this.voltPrgVPinRBP02.TabIndex = 3;
            #endregion
            #endregion
        }
    }
}
